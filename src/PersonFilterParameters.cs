/*
 * Holds the settings of one person filter as a value-like object: three constructors fill the
 * fields, and Equals and GetHashCode both use all eight properties, so equal settings compare and
 * hash alike.
 */
namespace TaldaTor.Shared
{
  public class PersonFilterParameters
  {
    public FilterCriteria FilterExpression { get; set; }
    public FilterMatch FilterMatch { get; set; }
    public FilterDepth FilterDepth { get; set; }
    public FilterPart FilterPart { get; set; }
    public int FactType { get; set; }
    public bool IsUnionFact { get; set; }
    public string MatchString { get; set; }
    public int MatchDateOrValue { get; set; }

    /// <summary>
    /// Copies every property; passing null throws NullReferenceException.
    /// </summary>
    public PersonFilterParameters (PersonFilterParameters parameters)
    {
      this.MatchString = parameters.MatchString;
      this.FactType = parameters.FactType;
      this.IsUnionFact = parameters.IsUnionFact;
      this.FilterPart = parameters.FilterPart;
      this.FilterExpression = parameters.FilterExpression;
      this.FilterMatch = parameters.FilterMatch;
      this.MatchDateOrValue = parameters.MatchDateOrValue;
      this.FilterDepth = parameters.FilterDepth;
    }

    /// <summary>
    /// MatchDateOrValue is left at 0.
    /// </summary>
    public PersonFilterParameters(string matchString, int factType, bool isUnionFact,
      FilterPart filterPart, FilterCriteria filterExpression, FilterMatch filterMatch, FilterDepth filterDepth)
    {
      this.MatchString = matchString;
      this.FactType = factType;
      this.IsUnionFact = isUnionFact;
      this.FilterPart = filterPart;
      this.FilterExpression = filterExpression;
      this.FilterMatch = filterMatch;
      this.FilterDepth = filterDepth;

    }

    /// <summary>
    /// MatchString is left null.
    /// </summary>
    public PersonFilterParameters(int matchDateOrValue, int factType, bool isUnionFact,
      FilterPart filterPart, FilterCriteria filterExpression, FilterMatch filterMatch, FilterDepth filterDepth)
    {
      this.MatchDateOrValue = matchDateOrValue;
      this.FactType = factType;
      this.IsUnionFact = isUnionFact;
      this.FilterPart = filterPart;
      this.FilterExpression = filterExpression;
      this.FilterMatch = filterMatch;
      this.FilterDepth = filterDepth;
    }

    public override bool Equals(object obj)
    {
      var other = obj as PersonFilterParameters;

      // MatchString is compared by string value, and an instance of a derived type counts as equal
      // when all its fields match.
      return (other != null
        && other.MatchString == this.MatchString
        && other.FactType == this.FactType
        && other.IsUnionFact == this.IsUnionFact
        && other.FilterPart == this.FilterPart
        && other.FilterExpression == this.FilterExpression
        && other.FilterMatch == this.FilterMatch
        && other.MatchDateOrValue == this.MatchDateOrValue
        && other.FilterDepth == this.FilterDepth
        );
    }

    public override int GetHashCode()
    {
      // XOR combines the fields, with a null MatchString adding 0; equal fields always give equal
      // hashes, but different values can cancel, so FactType 5 with MatchDateOrValue 5 gives 5 ^ 5
      // = 0, the same as both being 0.
      return ((this.MatchString == null ? 0 : this.MatchString.GetHashCode())
        ^ this.FactType
        ^ this.IsUnionFact.GetHashCode()
        ^ this.FilterPart.GetHashCode()
        ^ this.FilterExpression.GetHashCode()
        ^ this.FilterMatch.GetHashCode()
        ^ this.MatchDateOrValue
        ^ this.FilterDepth.GetHashCode()
        );
    }
  }
}
