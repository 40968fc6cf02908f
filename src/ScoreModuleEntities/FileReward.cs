/*
 * Holds a file's id, bytes, MIME type and name; content is stored only when an id is given.
 */
using System;

namespace GaldaRex.Model.ScoreModuleEntities
{
    public class FileReward
    {
        public int FileId { get; set; }
        public byte[] FileContent { get; set; }
        public string MimeType { get; set; }
        public string Name { get; set; }

        public FileReward()
        {
            
        }

        public FileReward(int? id, byte[] content, string mimeType, string fileName = null)
        {
            // A null id leaves content and MIME type unset and the id at zero.
            if (id != null)
            {
                FileId = (int)id;
                FileContent = content;
                MimeType = mimeType;
            }
            else
            {
                FileId = 0;
            }

            // An empty or null name leaves Name unset.
            if (!String.IsNullOrEmpty(fileName))
            {
                Name = fileName;
            }
        }
    }
}
