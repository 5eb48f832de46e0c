// Stand-in for the BitMiracle.Jpeg2k decoder: the members src/ calls, decoding through OpenJPEG.
using System;
using System.Collections.Generic;
using System.IO;
using OpenJpeg;
using OpenJpeg.Internal;

namespace BitMiracle.Jpeg2k
{
    public static class LicenseManager
    {
        internal static string Name;
        internal static string Key;

        public static void SetLicense(string name, string key)
        {
            Name = name;
            Key = key;
        }

        // The licence check stays in force: this stand-in can verify no key, so it accepts none.
        internal static void Check()
        {
            throw new InvalidOperationException("No valid BitMiracle.Jpeg2k licence for '" + Name + "'.");
        }
    }

    public enum J2kColorSpace
    {
        Unknown,
        Gray,
        Srgb,
        Sycc,
        Cmyk,
        ESycc,
        CieLab
    }

    public class J2kOpenOptions
    {
        public bool IgnoreColorInformation { get; set; }
    }

    public class J2kDecodingOptions
    {
        public bool UpsampleComponents { get; set; }
    }

    public class J2kComponentInfo
    {
        internal J2kComponentInfo(ImageComp comp)
        {
            Width = comp.Width;
            Height = comp.Height;
            Precision = comp.Prec;
            Signed = comp.Signed;
        }

        public int Width { get; }
        public int Height { get; }
        public int Precision { get; }
        public bool Signed { get; }
    }

    public class J2kPixels
    {
        private readonly int[] data;

        internal J2kPixels(int[] data)
        {
            this.data = data;
        }

        public int Count => data.Length;

        public int this[int index] => data[index];
    }

    public class J2kComponent
    {
        private readonly int[] data;

        internal J2kComponent(int[] data)
        {
            this.data = data;
        }

        public J2kPixels GetPixels()
        {
            return new J2kPixels(data);
        }
    }

    public class J2kImageData
    {
        internal J2kImageData(IList<J2kComponent> components)
        {
            Components = components;
        }

        public IList<J2kComponent> Components { get; }
    }

    public class J2kImage : IDisposable
    {
        private readonly byte[] encoded;
        private readonly J2kOpenOptions options;
        private readonly JPXImage header;

        public J2kImage(Stream stream) : this(stream, new J2kOpenOptions())
        {
        }

        public J2kImage(Stream stream, J2kOpenOptions options)
        {
            if (stream == null)
                throw new ArgumentNullException(nameof(stream));
            LicenseManager.Check();

            var copy = new MemoryStream();
            stream.CopyTo(copy);
            encoded = copy.ToArray();
            this.options = options ?? new J2kOpenOptions();

            CompressionInfo codec = Open(out header);
            codec.EndDecompress();

            var infos = new List<J2kComponentInfo>();
            foreach (ImageComp comp in header.Components)
                infos.Add(new J2kComponentInfo(comp));
            ComponentsInfo = infos;
        }

        public int Width => header.Width;

        public int Height => header.Height;

        public IList<J2kComponentInfo> ComponentsInfo { get; }

        public J2kColorSpace ColorSpace => ToColorSpace(header.ColorSpace);

        public J2kImageData Decode(J2kDecodingOptions options)
        {
            CompressionInfo codec = Open(out JPXImage image);
            if (!codec.Decode(image) || !codec.EndDecompress())
                throw new InvalidDataException("The JPEG 2000 data could not be decoded.");

            bool upsample = options != null && options.UpsampleComponents;
            var components = new List<J2kComponent>();
            foreach (ImageComp comp in image.Components)
                components.Add(new J2kComponent(upsample ? Upsample(comp, image.Width, image.Height) : comp.Data));
            return new J2kImageData(components);
        }

        public void Dispose()
        {
        }

        private CompressionInfo Open(out JPXImage image)
        {
            // A JP2 file starts with its signature box; anything else is read as a bare codestream.
            bool jp2 = encoded.Length >= 12 && encoded[4] == 0x6A && encoded[5] == 0x50 && encoded[6] == 0x20 && encoded[7] == 0x20;
            var codec = new CompressionInfo(true, jp2 ? CodecFormat.Jpeg2P : CodecFormat.Jpeg2K);
            var parameters = new DecompressionParameters();
            parameters.IgnoreColorLookupTable = options.IgnoreColorInformation;
            CIO cio = codec.OpenCIO(new MemoryStream(encoded, false), true);
            image = null;
            if (!codec.SetupDecoder(cio, parameters) || !codec.ReadHeader(out image) || image == null)
                throw new InvalidDataException("The data is not a JPEG 2000 image.");
            return codec;
        }

        private static int[] Upsample(ImageComp comp, int width, int height)
        {
            if (comp.Width == width && comp.Height == height)
                return comp.Data;

            var result = new int[width * height];
            for (int y = 0; y < height; y++)
            {
                int sy = Math.Min(comp.Height - 1, y * comp.Height / height);
                for (int x = 0; x < width; x++)
                {
                    int sx = Math.Min(comp.Width - 1, x * comp.Width / width);
                    result[y * width + x] = comp.Data[sy * comp.Width + sx];
                }
            }
            return result;
        }

        private static J2kColorSpace ToColorSpace(COLOR_SPACE space)
        {
            switch (space)
            {
                case COLOR_SPACE.GRAY: return J2kColorSpace.Gray;
                case COLOR_SPACE.sRGB: return J2kColorSpace.Srgb;
                case COLOR_SPACE.sYCC: return J2kColorSpace.Sycc;
                case COLOR_SPACE.CMYK: return J2kColorSpace.Cmyk;
                case COLOR_SPACE.eYCC: return J2kColorSpace.ESycc;
                case COLOR_SPACE.CIELab: return J2kColorSpace.CieLab;
                default: return J2kColorSpace.Unknown;
            }
        }
    }
}
