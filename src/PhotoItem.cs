/*
 * Wraps one photo: its source image, its thumbnail, sizes, file-name parts and an integer of bit
 * flags. Setting Thumbnail or Rotation clears a group of bits in flags. Both groups include bit
 * 256, which IsModified reads, so either change leaves the item reported as unmodified. Dispose
 * frees both images.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;

internal sealed partial class PhotoItem : IDisposable
{
    // Non-Volatile Data

    private static readonly int thumbnailSize;
    private static readonly int limitA;
    private static readonly int limitB;
    private static readonly int limitC;
    private static readonly int limitD;
    private static readonly int[] table;

    // Volatile Data

    private static byte[] buffer;
    private static int counter;

    // Fields

    private Album owner;
    private Image sourceImage;
    private Image thumbnail;
    private Size thumbnailDimensions;
    private Size imageDimensions;
    private PropertyItem[] propertyItems;
    private string filePath;
    private string fileName;
    private string extension;
    private double width;
    private double height;
    private double ratio;
    private short orientationCode;
    private int flags;
    private int rotation;
    private bool flagA;
    private bool flagB;
    private bool flagC;

    internal bool IsModified
    {
        get
        {
            return (flags & 256) != 0;
        }
    }

    internal bool IsLoadedFromDisk { get; }

    internal Image Thumbnail
    {
        get => thumbnail;
        set
        {
            // Assigning the image already held does nothing, so flags keep their bits.
            if (!ReferenceEquals(value, thumbnail))
            {
                // The old thumbnail is disposed only when it is an image of its own; when it is
                // the source image, disposing it would destroy sourceImage, which is still in use.
                if (thumbnail is not null && !ReferenceEquals(thumbnail, sourceImage))
                {
                    thumbnail.Dispose();
                }

                // A null value falls back to the source image, so sourceImage must be set at that
                // point, because its Width is read on the next line.
                thumbnail = value ?? sourceImage;
                thumbnailDimensions = new Size(thumbnail.Width, thumbnail.Height);

                // 1325 is 1024+256+32+8+4+1, so a new thumbnail clears those six bits.
                flags &= ~1325;
            }
        }
    }

    internal static int ThumbnailSize => thumbnailSize;

    internal bool IsSelected { get; set; }

    internal int Index { get; }

    internal int Rotation
    {
        get => rotation;
        set
        {
            if (rotation != value)
            {
                rotation = value;
                // 780 is 512+256+8+4, so a rotation change clears four bits, fewer than a new
                // thumbnail does.
                flags &= ~780;
            }
        }
    }

    internal short Orientation { get; set; }

    internal double AspectRatio { get; }

    internal Album Owner
    {
        get => owner;
    }

    internal string FilePath => filePath;
    internal string FileName => fileName;

    internal string Directory { get; }

    internal string Extension => extension;
    internal double Width => width;
    internal double Height => height;
    internal int ByteSize => flags;
    internal static int DefaultQuality { get; }
    internal Image Preview => thumbnail;
    internal string Description => filePath;

    public void Dispose()
    {
        sourceImage?.Dispose();
        thumbnail?.Dispose();
    }
}
