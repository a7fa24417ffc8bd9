// Stand-in for Xam.Plugin.Media (not served): camera and album are folders of image files that the person
// or a test puts in place: the camera is $HOME/Camera, the album $HOME/Pictures. No file means cancelled.
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Plugin.Media.Abstractions;

namespace Plugin.Media
{
    public static class CrossMedia
    {
        public static IMedia Current { get; } = new FolderMedia();
    }

    internal class FolderMedia : IMedia
    {
        static readonly string[] ImageExtensions = { ".jpg", ".jpeg", ".png", ".gif", ".bmp", ".webp", ".heic" };

        public bool IsCameraAvailable => true;

        public bool IsTakePhotoSupported => true;

        public Task<bool> Initialize() => Task.FromResult(true);

        /// <summary>Takes the oldest photo waiting in the camera folder; it lands in the album.</summary>
        public Task<MediaFile> TakePhotoAsync(StoreCameraMediaOptions options)
        {
            var photo = Photos(Folder("Camera")).FirstOrDefault();
            if (photo == null)
            {
                Console.WriteLine("Camera: cancelled");
                return Task.FromResult<MediaFile>(null);
            }

            var album = Folder("Pictures");
            Directory.CreateDirectory(album);
            var target = FreeName(Path.Combine(album, photo.Name));
            File.Move(photo.FullName, target);
            File.SetLastWriteTimeUtc(target, DateTime.UtcNow); // the album's newest photo now
            Console.WriteLine("Camera: " + target);
            return Task.FromResult(new MediaFile(target));
        }

        /// <summary>Picks the newest photo in the album.</summary>
        public Task<MediaFile> PickPhotoAsync(PickMediaOptions options = null)
        {
            var photo = Photos(Folder("Pictures")).LastOrDefault();
            Console.WriteLine("Album: " + (photo == null ? "cancelled" : photo.FullName));
            return Task.FromResult(photo == null ? null : new MediaFile(photo.FullName));
        }

        // HOME is read at each call: tests change it between runs.
        static string Folder(string name)
        {
            var home = Environment.GetEnvironmentVariable("HOME");
            if (string.IsNullOrEmpty(home))
                home = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
            return Path.Combine(home, name);
        }

        // Image files of the folder, oldest first.
        static FileInfo[] Photos(string folder)
        {
            if (!Directory.Exists(folder))
                return new FileInfo[0];
            return new DirectoryInfo(folder).GetFiles()
                .Where(f => ImageExtensions.Contains(f.Extension.ToLowerInvariant()))
                .OrderBy(f => f.LastWriteTimeUtc)
                .ThenBy(f => f.Name, StringComparer.Ordinal)
                .ToArray();
        }

        static string FreeName(string path)
        {
            var dir = Path.GetDirectoryName(path);
            var stem = Path.GetFileNameWithoutExtension(path);
            var ext = Path.GetExtension(path);
            for (int i = 1; File.Exists(path); i++)
                path = Path.Combine(dir, $"{stem}_{i}{ext}");
            return path;
        }
    }
}
