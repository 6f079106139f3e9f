/*
 * Compares citations and their master sources field by field, and makes detached copies of them.
 * AreEqual on citations defers to the master-source overload, which treats two nulls as equal.
 * CopyCitation fills the nested placeholder types from an existing citation, and
 * MasterSourcePlaceholder.Equals routes back to the same comparison. The placeholders return null
 * from Create and ignore format arguments in ToString.
 */
using TaldaTor.Shared.Interfaces;
using System;

namespace TaldaTor.Shared
{
    public static class CitationEquater
    {
        /// <summary>
        /// ID, Info and Formatter are left out, so citations that differ only in those compare
        /// equal. A null Master on both sides counts as a match.
        /// </summary>
        public static bool AreEqual(ICitation left, ICitation right)
        {
            return
                left.Abbreviation == right.Abbreviation &&
                left.CitationText == right.CitationText &&
                left.Footnote == right.Footnote &&
                left.Location == right.Location &&
                AreEqual(left.Master, right.Master) &&
                left.PID == right.PID &&
                left.Url == right.Url;
        }

        public static bool AreEqual(IMasterSource left, IMasterSource right)
        {
            // Both null is a match and exactly one null is a mismatch, so the member reads below
            // never see a null side.
            if (left == null && right == null)
                return true;

            if (left == null || right == null)
                return false;

            // ID and PID are not compared, so two sources with different IDs but the same fields
            // still match.
            return
                left.Author == right.Author &&
                left.CallNumber == right.CallNumber &&
                left.Comment == right.Comment &&
                left.PublishDate == right.PublishDate &&
                left.PublisherLocation == right.PublisherLocation &&
                left.PublisherName == right.PublisherName &&
                left.Repository == right.Repository &&
                left.Title == right.Title;
        }

        //copies everything that isnt locked down
        public static ICitation CopyCitation(ICitation original)
        {
            // A null citation copies to null rather than to an empty placeholder.
            if(original == null)
                return null;

            ICitation copy = null;
            // Any exception is swallowed. If it happens in the initializer the method returns
            // null; if it happens later, it returns the copy built so far.
            try
            {
                // ID is get-only on the placeholder and stays at its default, while PID is carried
                // over here.
                copy = new CitationPlaceholder
                {
                    Abbreviation = original.Abbreviation,
                    CitationText = original.CitationText,
                    Footnote = original.Footnote,
                    Info = original.Info,
                    Location = original.Location,
                    PID = original.PID,
                    Url = original.Url
                };

                copy.Abbreviation = original.Abbreviation;

                copy.CitationText = original.CitationText;

                copy.Footnote = original.Footnote;

                copy.Info = original.Info;

                copy.Location = original.Location;

                copy.Url = original.Url;


                //if the data pieces / components are all Value Types then we can just create a new MasterSource
                //if they are reference types then we have to make sure we copy all the objects
                if (original.Master != null)
                {


                    // A new placeholder is built only when the original has a master; otherwise
                    // the copy keeps a null Master.
                    copy.Master = new MasterSourcePlaceholder
                    {
                        Author = original.Master.Author,
                        CallNumber = original.Master.CallNumber,
                        Comment = original.Master.Comment,
                        PublishDate = original.Master.PublishDate,
                        PublisherLocation = original.Master.PublisherLocation,
                        PublisherName = original.Master.PublisherName,
                        Repository = original.Master.Repository,
                        Title = original.Master.Title
                    };

                }
            }
            catch(Exception)
            {
            }
            return copy;
        }

        public class MasterSourcePlaceholder : IMasterSource
        {
            public string Author { get; set; }

            public string CallNumber { get; set; }

            public string Comment { get; set; }

            /// <summary>
            /// ID and PID have no setter or initializer, so they always hold their default value.
            /// </summary>
            public SourceID ID { get; }

            public SourceID PID { get; }

            public string PublishDate { get; set; }

            public string PublisherLocation { get; set; }

            public string PublisherName { get; set; }

            public IRepository Repository { get; set; }

            public string Title { get; set; }

            /// <summary>
            /// Always returns null.
            /// </summary>
            public IRepository Create(RepositoryData data)
            {
                return null;
            }

            /// <summary>
            /// Compares by content through CitationEquater, so a null other returns false.
            /// </summary>
            public bool Equals(IMasterSource other)
            {
                return CitationEquater.AreEqual(this, other);
            }

        }

        public class CitationPlaceholder : ICitation
        {
            public string Abbreviation { get; set; }

            public string CitationText { get; set; }

            public string Footnote { get; set; }

            public FormatInfo Formatter { get; set; }

            public SourceID ID { get; }

            public CitationInfo Info { get; set; }

            public string Location { get; set; }

            public IMasterSource Master { get; set; }

            public SourceID PID { get; set; }


            public string Url { get; set; }

            public IMasterSource Create(MasterSourceData data)
            {
                return null;
            }

            /// <summary>
            /// All three overloads ignore format and provider and return object.ToString, which is
            /// the type's full name because this class does not override it.
            /// </summary>
            public string ToString(IFormatProvider formatProvider)
            {
                return ToString();
            }

            public string ToString(string format)
            {
                return ToString();
            }

            public string ToString(string format, IFormatProvider formatProvider)
            {
                return ToString();
            }
        }
    }

    
}
