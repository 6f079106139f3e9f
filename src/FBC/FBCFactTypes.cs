/*
 * The book-section kinds that IDataService.AddOrUpdateFBCFact takes as its fact type.
 */
namespace TaldaTor.Shared.FBC
{
  public enum FBCFactTypes
  {
    TitlePage,

    Colophon,

    Dedication,

    Foreword,

    Introduction
  }
} 
