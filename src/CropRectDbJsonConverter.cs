using System;
using System.Windows;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace TaldaTor.Shared
{
    /// <summary>
    /// Serializes and deserializes root person crop rectangle from and to json format
    /// The format is compatible with db
    /// </summary>
    public class CropRectDbJsonConverter : JsonConverter
    {
        #region Fields
            const string kTypePropName = "type";
            const string kXPropName = "x";
            const string kYPropName = "y";
            const string kWidthPropName = "width";
            const string kHeightPropName = "height";
            const string kImageWidthPixelsPropName = "imageWidthPixels";
            const string kImageHeightPixelsPropName = "imageHeightPixels";
            const string kFileHash = "fileHash";
            const string kCroppedFileHash = "croppedFileHash";       

        #endregion

        #region Overrides of JsonConverter

        /// <summary>
        /// Determines whether this instance can convert the specified object type.
        /// </summary>
        /// <param name="objectType">Type of the object.</param>
        /// <returns>
        /// <c>true</c> if this instance can convert the specified object type; otherwise, <c>false</c>.
        /// </returns>
        /// 
        public override bool CanConvert(Type objectType)
        {
            // Accepts every ICropShape, but WriteJson only handles CropRect and throws for any
            // other shape.
            return typeof(ICropShape).IsAssignableFrom(objectType);
        }

        /// <summary>
        /// Reads the stored rectangle, whose y-axis is measured from the bottom of the image, and
        /// returns a CropRect in top-down coordinates. Any type other than "rectangle" yields null.
        /// </summary>
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            ICropShape shape = null;
            // A null shape is stored as a JSON null and reads back as null.
            if (reader.TokenType == JsonToken.Null)
                return shape;
            JObject jsonObj = JObject.Load(reader);
        
            // check whether object have rectangle type
            JProperty typeProp = jsonObj.Property(kTypePropName);
            // A missing "type" property leaves typeProp null, so this line throws
            // NullReferenceException.
            string type = typeProp.ToObject<string>();
            if (type.Equals(CropShapeTypes.Rectangle, StringComparison.OrdinalIgnoreCase))
            {
                int x = 0;
                int y = 0;
                int width = 0;
                int height = 0;
                int imageWidthPixels = 0;
                int imageHeightPixels = 0;
                string fileHash = String.Empty;
                string croppedFileHash = String.Empty;
                // Property names match case-insensitively, unknown properties are ignored, and any
                // missing value stays at 0 or an empty string.
                foreach (JProperty prop in jsonObj.Properties())
                {
                    JToken jsonVal = prop.Value;
                    
                    if (IsPropNameEquals(prop, kXPropName)) { x = (int) jsonVal; }
                    else if (IsPropNameEquals(prop, kYPropName)) { y = (int) jsonVal; }
                    else if (IsPropNameEquals(prop, kWidthPropName)) { width = (int) jsonVal; }
                    else if (IsPropNameEquals(prop, kHeightPropName)) { height = (int) jsonVal; }
                    else if (IsPropNameEquals(prop, kImageWidthPixelsPropName)) { imageWidthPixels = (int) jsonVal; }
                    else if (IsPropNameEquals(prop, kImageHeightPixelsPropName)) { imageHeightPixels = (int) jsonVal; }
                    else if (IsPropNameEquals(prop, kFileHash))
                        fileHash = (string) jsonVal;
                    else if (IsPropNameEquals(prop, kCroppedFileHash))
                        croppedFileHash = (string) jsonVal;
                }

                // The image height is needed for the y flip. If it is missing (0), the result is y
                // = -(y + height).
                Size imageSizePixels = new Size(imageWidthPixels, imageHeightPixels);
                // Example: with image height 1000 and stored y=100, height=200, the top-down y is
                // 1000-(100+200)=700.
                shape = new CropRect(FromMacRectToWinRect(new Rect(x, y, width, height), imageSizePixels),
                    imageSizePixels, fileHash, croppedFileHash);
            }

            return shape;
        }

        /// <summary>
        /// Determines whether json property equals to expect name. Case insensitive.
        /// </summary>
        /// <param name="prop">The prop.</param>
        /// <param name="expectName">The expect name.</param>
        /// <returns></returns>
        private static bool IsPropNameEquals(JProperty prop, string expectName)
        {
            return prop.Name.Equals(expectName, StringComparison.OrdinalIgnoreCase);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            CropRect rect = value as CropRect;
            if (rect != null)
            {
                Size size = new Size(rect.ImageWidthPixels, rect.ImageHeightPixels);
                // The flip mirrors the one used when reading, so a rectangle that is written and
                // then read back keeps its coordinates when the image size is stored.
                Rect rectMac = FromWinRectToMacRect((Rect)rect, size);
                
                writer.WriteStartObject();
                WriteKeyValue(writer, kTypePropName, rect.Type);
                // Coordinates are truncated to int, so any fractional Rect value is lost.
                WriteKeyValue(writer, kXPropName, (int)rectMac.X);
                WriteKeyValue(writer, kYPropName, (int)rectMac.Y);
                WriteKeyValue(writer, kWidthPropName, (int)rectMac.Width);
                WriteKeyValue(writer, kHeightPropName, (int)rectMac.Height);
                WriteKeyValue(writer, kImageWidthPixelsPropName, (int)size.Width);
                WriteKeyValue(writer, kImageHeightPixelsPropName, (int)size.Height);
                WriteKeyValue(writer, kFileHash, rect.OriginalFileHash);
                WriteKeyValue(writer, kCroppedFileHash, rect.CroppedFileHash);
                writer.WriteEndObject();
                return;
            }

            // Any value that is not a CropRect, including null, ends up here.
            throw new Exception("Unknown crop shape type!");
        }

        
        /// <summary>
        /// Writes the key value.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="writer">The writer.</param>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">The value.</param>
        private static void WriteKeyValue<T>(JsonWriter writer, string propertyName, T value)
        {
            writer.WritePropertyName(propertyName);
            writer.WriteValue(value);
        }

        /// <summary>
        /// Converts y-coordinate convention for crop rectangle from Windows to Mac-one
        /// </summary>
        /// <param name="rectPixels">The rect pixels.</param>
        /// <param name="imageSizePixels">The image size pixels.</param>
        /// <returns></returns>
        private static Rect FromWinRectToMacRect(Rect rectPixels, Size imageSizePixels)
        {
            // Mirrors y about the image height: newY = H-(y+h). For example, H=1000, y=700, h=200
            // gives 100.
            return  new Rect(rectPixels.Left, imageSizePixels.Height - (rectPixels.Y + rectPixels.Height), 
                                rectPixels.Width, rectPixels.Height);
        }

        /// <summary>
        /// Converts y-coordinate convention for crop rectangle from Mac to Windows-one
        /// </summary>
        /// <param name="rectPixels">The rect pixels.</param>
        /// <param name="imageSizePixels">The image size pixels.</param>
        /// <returns></returns>
        private static Rect FromMacRectToWinRect(Rect rectPixels, Size imageSizePixels)
        {
            // The same formula as the Windows-to-Mac direction, because flipping twice returns the
            // original value, so one transform serves both ways.
            return new Rect(rectPixels.Left, imageSizePixels.Height - (rectPixels.Y + rectPixels.Height),
                rectPixels.Width, rectPixels.Height);
        }

        #endregion
    }
}
