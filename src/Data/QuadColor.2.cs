using System.Collections.Generic;
using System.Drawing;

namespace TaldaTor.Shared.Data
{
    /// <summary>
    /// Four colors ordered father's father, father's mother, mother's father, mother's mother. This
    /// order also holds for the list constructor and for ToEnumerable.
    /// </summary>
    public struct QuadColor
    {
        public QuadColor(Color fatherFather, Color fatherMother, Color motherFather, Color motherMother)
        {
            FatherFather = fatherFather;
            FatherMother = fatherMother;
            MotherFather = motherFather;
            MotherMother = motherMother;
        }

        public QuadColor(IList<Color> colors)
        {
            // A list that does not hold exactly four colors gives an all-Empty quad instead of
            // throwing. A null list throws.
            if (colors.Count != 4)
            {
                FatherFather = Color.Empty;
                FatherMother = Color.Empty;
                MotherFather = Color.Empty;
                MotherMother = Color.Empty;
            }
            else
            {
                FatherFather = colors[0];
                FatherMother = colors[1];
                MotherFather = colors[2];
                MotherMother = colors[3];
            }
        }

        public Color FatherFather { get; }
        public Color FatherMother { get; }
        public Color MotherFather { get; }
        public Color MotherMother { get; }


        /// <summary>
        /// Yields the colors in the same order as the constructor arguments, so the result can be
        /// passed back to the list constructor.
        /// </summary>
        public IEnumerable<Color> ToEnumerable()
        {
            yield return FatherFather;
            yield return FatherMother;
            yield return MotherFather;
            yield return MotherMother;
        }

        public static QuadColor Empty
        {
            get
            {
                return new QuadColor(Color.Empty, Color.Empty, Color.Empty, Color.Empty);
            }
        }

        public static bool operator ==(QuadColor quadColor1, QuadColor quadColor2)
        {
            return ((quadColor1.FatherFather == quadColor2.FatherFather) &&
                    (quadColor1.FatherMother == quadColor2.FatherMother) &&
                    (quadColor1.MotherFather == quadColor2.MotherFather) &&
                    (quadColor1.MotherMother == quadColor2.MotherMother));
        }

        public static bool operator !=(QuadColor quadColor1, QuadColor quadColor2)
        {
            return !(quadColor1 == quadColor2);
        }

        public override bool Equals(object obj)
        {
            // The default struct comparison, which may give a different answer from the ==
            // operator above.
            return base.Equals(obj);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
