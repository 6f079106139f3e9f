/*
 * An immutable set of four colors named for the FatherFather, FatherMother, MotherFather and
 * MotherMother lines. It is built from four values or a four-item list, enumerates in that fixed
 * order, and == compares it member by member.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace TaldaTor.Shared.Data
{
  public struct QuadColor
  {
    public QuadColor(Color fatherFather, Color fatherMother, Color motherFather, Color motherMother)
    {
      this.FatherFather = fatherFather;
      this.FatherMother = fatherMother;
      this.MotherFather = motherFather;
      this.MotherMother = motherMother;
    } 
 
    public QuadColor(IList<Color> colors)
    {
      // Any count other than four, for example three colors, leaves every member as Color.Empty,
      // the same as QuadColor.Empty. A null list throws when Count is read.
      if (colors.Count != 4)
      {
        this.FatherFather = Color.Empty;
        this.FatherMother = Color.Empty;
        this.MotherFather = Color.Empty;
        this.MotherMother = Color.Empty;
        return;
      }
      this.FatherFather = colors[0];
      this.FatherMother = colors[1];
      this.MotherFather = colors[2];
      this.MotherMother = colors[3];
    }

    public Color FatherFather { get; }

    public Color FatherMother { get; }

    public Color MotherFather { get; }

    public Color MotherMother { get; }

    /// <summary>
    /// Yields members in constructor order, so passing the result back through the list constructor
    /// rebuilds an equal value.
    /// </summary>
    public IEnumerable<Color> ToEnumerable() 
    {
      yield return this.FatherFather;
      yield return this.FatherMother;
      yield return this.MotherFather;
      yield return this.MotherMother;
    }

    public static QuadColor Empty
    {
      get
      { 
        return new QuadColor(Color.Empty, Color.Empty, Color.Empty, Color.Empty);
      }
    }

    /// <summary>
    /// Two values are equal only when all four colors match under Color's equality operator.
    /// </summary>
    public static bool operator == (QuadColor quadColor1, QuadColor quadColor2)
    {
      return (quadColor1.FatherFather == quadColor2.FatherFather) &&
        (quadColor1.FatherMother == quadColor2.FatherMother) &&
        (quadColor1.MotherFather == quadColor2.MotherFather) &&
        (quadColor1.MotherMother == quadColor2.MotherMother);
    }

    public static bool operator != (QuadColor quadColor1, QuadColor quadColor2)
    { 
      return !(quadColor1 == quadColor2);
    }

    /// <summary>
    /// Uses ValueType's default field-based equality; GetHashCode below likewise uses ValueType's
    /// default hashing.
    /// </summary>
    public override bool Equals(object obj)
    {
      return base.Equals(obj);
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }
  }
}
