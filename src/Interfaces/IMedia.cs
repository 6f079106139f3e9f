/*
 * Describes a media item or folder with file, caption, privacy and hash data, an optional
 * watermark id and a backuper. ParentId, Parent and ChildMedia link items into a tree; two methods
 * report changed file content or set the creation date to the current UTC time.
 */
using System.Collections.Generic;
using System.Drawing;

namespace TaldaTor.Shared.Interfaces
{
    public interface IMedia : IIdentifiable<MediaID>, ICategorized<string>
    {
        MediaID PID { get; }
        string Filename { get; set; }
        Image Thumbnail { get; set; }
        string Caption { get; set; }
        string Date { get; set; }
        string Description { get; set; }
        System.DateTime FileModifiedTime { get; set; }
        string Type { get; set; }
        bool IsPrivate { get; set; }

        long? WatermarkId { get; set; }

        bool IsValid { get; }

        IMediaBackuper Backuper { get; }

        string FileHash { get; }

        bool IsFolder { get;  }

        int ParentId { get; set; }

        IMedia Parent { get;  }

        IList<IMedia> ChildMedia { get;  }

        FileTypeEnum FileType { get; }

        void MediaFileContentChanged();

        void MediaItemUpdateCreationDateToNowUtc();
    }
}
