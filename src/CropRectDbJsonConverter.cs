using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Windows;

namespace TaldaTor.Shared
{
    /// <summary>
    /// Converts ICropShape to and from stored JSON. Y is flipped between a bottom-left origin in
    /// storage and a top-left origin in memory.
    /// </summary>
    public class CropRectDbJsonConverter : JsonConverter
    {
        const string kTypePropName = "type";
        const string kXPropName = "x";
        const string kYPropName = "y";
        const string kWidthPropName = "width";
        const string kHeightPropName = "height";
        const string kImageWidthPixelsPropName = "imageWidthPixels";
        const string kImageHeightPixelsPropName = "imageHeightPixels";
        const string kFileHash = "fileHash";
        const string kCroppedFileHash = "croppedFileHash";

        public override bool CanConvert(Type objectType)
        {
            return typeof(ICropShape).IsAssignableFrom(objectType);
        }

        public override object ReadJson(JsonReader reader, Type objectType,
            object existingValue, JsonSerializer serializer)
        {
            ICropShape cropShape = null;
            var jo = JObject.Load(reader);
            var type = jo.Property(kTypePropName).ToObject<string>();
            // Only the "rectangle" type is read, matched without regard to case. Any other type
            // returns null.
            if (type.Equals("rectangle", StringComparison.OrdinalIgnoreCase))
            {
                // A property missing from the JSON leaves its default of 0 or an empty string.
                int x = 0;
                int y = 0;
                int width = 0;
                int height = 0;
                int imgWidthPixels = 0, imgHeightPixels = 0;
                string fileHash = string.Empty, croppedFileHash = string.Empty;

                // Names match without regard to case and unknown properties are ignored. If a name
                // appears twice, the last one wins.
                foreach (var property in jo.Properties())
                {
                    var value = property.Value;
                    if (IsPropNameEquals(property, kXPropName))
                    {
                        x = (int)value;
                    }
                    else if (IsPropNameEquals(property, kYPropName))
                    {
                        y = (int)value;
                    }
                    else if (IsPropNameEquals(property, kWidthPropName))
                    {
                        width = (int)value;
                    }
                    else if (IsPropNameEquals(property, kHeightPropName))
                    {
                        height = (int)value;
                    }
                    else if (IsPropNameEquals(property, kImageWidthPixelsPropName))
                    {
                        imgWidthPixels = (int)value;
                    }
                    else if (IsPropNameEquals(property, kImageHeightPixelsPropName))
                    {
                        imgHeightPixels = (int)value;
                    }
                    else if (IsPropNameEquals(property, kFileHash))
                    {
                        fileHash = (string)value;
                    }
                    else if (IsPropNameEquals(property, kCroppedFileHash))
                    {
                        croppedFileHash = (string)value;
                    }
                }

                // The flip needs the image height, so the rect and image size must come from the
                // same JSON object. With height 0 the Y becomes -(y + height).
                var imageSizePixels = new Size(imgWidthPixels, imgHeightPixels);
                cropShape = new CropRect(
                    FromMacRectToWinRect(new Rect(x, y, width, height), imageSizePixels),
                    imageSizePixels, fileHash, croppedFileHash);

            }
            return cropShape;
        }

        static bool IsPropNameEquals(JProperty prop, string expectName)
        {
            return prop.Name.Equals(expectName, StringComparison.OrdinalIgnoreCase);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            // Only CropRect can be written. Any other ICropShape throws.
            if (value is CropRect cropRect)
            {
                var imageSizePixels = new Size(cropRect.ImageWidthPixels, cropRect.ImageHeightPixels);
                var winRectPixels = FromWinRectToMacRect((Rect)cropRect, imageSizePixels);
                writer.WriteStartObject();
                WriteKeyValue(writer, kTypePropName, cropRect.Type);
                // These casts lose nothing, because every component comes from int properties, and
                // the flip adds and subtracts only ints.
                WriteKeyValue(writer, kXPropName, (int)winRectPixels.X);
                WriteKeyValue(writer, kYPropName, (int)winRectPixels.Y);
                WriteKeyValue(writer, kWidthPropName, (int)winRectPixels.Width);
                WriteKeyValue(writer, kHeightPropName, (int)winRectPixels.Height);
                WriteKeyValue(writer, kImageWidthPixelsPropName, (int)imageSizePixels.Width);
                WriteKeyValue(writer, kImageHeightPixelsPropName, (int)imageSizePixels.Height);
                WriteKeyValue(writer, kFileHash, cropRect.OriginalFileHash);
                WriteKeyValue(writer, kCroppedFileHash, cropRect.CroppedFileHash);
                writer.WriteEndObject();
            }
            else
                throw new Exception("Unknown crop shape type!");
        }

        static void WriteKeyValue<T>(JsonWriter writer, string propertyName, T value)
        {
            writer.WritePropertyName(propertyName);
            writer.WriteValue(value);
        }

        /// <summary>
        /// Flips Y within the image height. With image height 100, y 10 and height 30, the new y is
        /// 100 - (10 + 30) = 60.
        /// </summary>
        static Rect FromWinRectToMacRect(Rect rectPixels, Size imageSizePixels)
        {
            return new Rect(
                rectPixels.Left,
                imageSizePixels.Height - (rectPixels.Y + rectPixels.Height),
                rectPixels.Width,
                rectPixels.Height);
        }

        /// <summary>
        /// Same formula as the other flip. Applying it twice returns the original rect, so reading
        /// and then writing round-trips.
        /// </summary>
        static Rect FromMacRectToWinRect(Rect rectPixels, Size imageSizePixels)
        {
            return new Rect(
                rectPixels.Left,
                imageSizePixels.Height - (rectPixels.Y + rectPixels.Height),
                rectPixels.Width,
                rectPixels.Height);
        }
    }
}
