/*
 * Checks CropRect and its database JSON converter. The converter writes a rectangle type tag, the
 * image height and a y measured from the bottom of the image, and reads such JSON back into an
 * equal CropRect. Null JSON or another type tag reads as null, while an ICropShape that is not a
 * CropRect cannot be written. The other tests cover field-by-field equality, Clone, and casts to
 * WPF and GDI+ rectangles.
 */
using System;
using Moq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace TaldaTor.Shared.Tests
{
    public class CropRectTests
    {
        private static readonly CropRectDbJsonConverter Converter = new CropRectDbJsonConverter();

        [Fact]
        public void DbJson_WritesYFlippedAndReadsBackSameRect()
        {
            // x 10, y 700, width 300, height 200 on an image 1000 pixels high.
            var rect = new CropRect(10, 700, 300, 200, 800, 1000, "orig", "crop");

            string json = JsonConvert.SerializeObject(rect, Converter);
            var stored = JObject.Parse(json);

            Assert.Equal("rectangle", (string)stored["type"]);
            // Stored y counts from the bottom edge: 1000 - 700 - 200 = 100.
            Assert.Equal(100, (int)stored["y"]);
            Assert.Equal(1000, (int)stored["imageHeightPixels"]);
            // Reading through ICropShape flips y back and rebuilds an equal CropRect.
            Assert.Equal(rect, JsonConvert.DeserializeObject<ICropShape>(json, Converter));
            Assert.Null(JsonConvert.DeserializeObject<ICropShape>("null", Converter));
        }

        [Fact]
        public void DbJson_OtherTypeReadsAsNull_OtherShapeCannotBeWritten()
        {
            // Another type tag reads as null; the tag and the property names match regardless of
            // case, as Rectangle and X show.
            Assert.Null(JsonConvert.DeserializeObject<ICropShape>("{\"type\":\"ellipse\",\"x\":1}", Converter));
            Assert.Equal(1, JsonConvert.DeserializeObject<ICropShape>("{\"type\":\"Rectangle\",\"X\":1}", Converter).X);
            // Writing a shape that is not a CropRect throws.
            Assert.ThrowsAny<Exception>(() => JsonConvert.SerializeObject(Mock.Of<ICropShape>(), Converter));
        }

        [Fact]
        public void Equals_ComparesEveryField_CloneIsEqualCopy()
        {
            var rect = new CropRect(1, 2, 3, 4, 50, 60, "orig", "crop");
            // Clone gives a separate object that equals the original and hashes the same.
            var clone = (CropRect)rect.Clone();

            Assert.NotSame(rect, clone);
            Assert.Equal(rect, clone);
            Assert.Equal(rect.GetHashCode(), clone.GetHashCode());
            // One changed field, here the image height or the cropped-file hash, breaks equality.
            Assert.NotEqual(rect, new CropRect(1, 2, 3, 4, 50, 61, "orig", "crop"));
            clone.CroppedFileHash = "other";
            Assert.NotEqual(rect, clone);
            Assert.False(rect.Equals(null));
        }

        [Fact]
        public void Conversion_ToRectAndRectangle_KeepsCoordinates()
        {
            // Built with only the original hash; the casts keep x, y, width and height unchanged.
            var rect = new CropRect(1, 2, 3, 4, 50, 60, "orig");

            Assert.Equal(new System.Windows.Rect(1, 2, 3, 4), (System.Windows.Rect)rect);
            Assert.Equal(new System.Drawing.Rectangle(1, 2, 3, 4), (System.Drawing.Rectangle)rect);
        }
    }
}
