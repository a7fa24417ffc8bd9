// Stand-in for Xam.Plugin.Media (not served): the media interface, its options and the picked file.
using System;
using System.IO;
using System.Threading.Tasks;

namespace Plugin.Media.Abstractions
{
    public interface IMedia
    {
        bool IsCameraAvailable { get; }
        bool IsTakePhotoSupported { get; }
        Task<bool> Initialize();
        Task<MediaFile> TakePhotoAsync(StoreCameraMediaOptions options);
        Task<MediaFile> PickPhotoAsync(PickMediaOptions options = null);
    }

    public enum PhotoSize
    {
        Small,
        Medium,
        Large,
        Full,
        Custom,
        MaxWidthHeight
    }

    public class PickMediaOptions
    {
        public PhotoSize PhotoSize { get; set; } = PhotoSize.Full;
        public int? MaxWidthHeight { get; set; }
        public bool RotateImage { get; set; } = true;
        public bool SaveMetaData { get; set; } = true;
    }

    public class StoreCameraMediaOptions : PickMediaOptions
    {
    }

    /// <summary>A photo file on the device.</summary>
    public sealed class MediaFile : IDisposable
    {
        readonly string _path;
        bool _disposed;

        public MediaFile(string path)
        {
            _path = path ?? throw new ArgumentNullException(nameof(path));
        }

        /// <summary>The photo as stored; the files handed in are already upright.</summary>
        public Stream GetStreamWithImageRotatedForExternalStorage()
        {
            if (_disposed)
                throw new ObjectDisposedException(nameof(MediaFile));
            return File.OpenRead(_path);
        }

        public void Dispose() => _disposed = true;
    }
}
