/*
 * Declares resizing of images given as bytes or a file path.
 */
namespace caldeVia.Data
{
    public interface IImageTools
    {
        byte[] ResizeImage(byte[] imageData, float width, float height);
        byte[] resizeImageFile(string file, float size);
    }
}
