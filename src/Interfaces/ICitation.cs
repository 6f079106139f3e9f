using TaldaTor.Shared.Data;

namespace TaldaTor.Shared.Interfaces
{
  /// <remarks>A citation is a specific instance of a repository information.</remarks>
  public interface ICitation : IIdentifiable<SourceID>, IFormattableEx, IMasterSourceContainer, IFactory<IMasterSource, MasterSourceData>
  {
    /// <remarks>Value of the property the same as the ID property.</remarks>
    SourceID PID { get; set; }

    CitationInfo Info { get; set; }

    IMasterSource Master { get; set; }
    
    string Location { get; set; }

    string CitationText { get; set; }

    string Footnote { get; set; }

    string Abbreviation { get; set; }

    string Url { get; set; }
  }

  public interface ICitationContainer
  {
    CitationManager Citations { get; }
  }
}
