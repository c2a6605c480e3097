/*
 * Holds a data file's descriptive header: format version, title, author, description, the writing
 * application's name and version, a revision counter and an optional thumbnail. ReadXml and
 * WriteXml move it to and from XML through the extended reader and writer, keyed by element name
 * with defaults for missing values. Each write advances the revision by one. For undo and cloning,
 * AssignData copies every field from another header and duplicates the thumbnail bytes.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

using Calnoza;
using Calnoza.Utils;
using Calnoza.Utils.IO;
using Calnoza.WinForms;

namespace QuateLio
{
    /// <summary>
    /// Summary description for FileHeader.
    /// </summary>
    [XSerializable]
    public class FileHeader : IXmlSerializable, ICloneable, IUndoDataObject, IFileHeader
    {
       

        /// <summary>
        /// New headers start at this version; headers read from XML keep whatever version was
        /// stored, or an empty string if none was.
        /// </summary>
        public const String LATEST_FILE_VER = "1";

        private String _FileVersion;
        private String _Title;
        private String _Author;
        private String _Description;
        private String _ApplicationName;
        private Int32 _Revision;
        private Byte[] _Thumbnail;

        public String FileVersion
        {
            get
            {
                return _FileVersion;
            }
            set
            {
                _FileVersion = value;
            }
        }
        
        public String Title
        {
            get
            {
                return _Title;
            }
            set
            {
                _Title = value;
            }
        }
        public String Author
        {
            get
            {
                return _Author;
            }
            set
            {
                _Author = value;
            }
        }
        public String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                _Description = value;
            }
        }
        public String ApplicationName
        {
            get
            {
                return _ApplicationName;
            }
            set
            {
                _ApplicationName = value;
            }
        }
        public Int32 Revision
        {
            get
            {
                return _Revision;
            }
            set
            {
                _Revision = value;
            }
        }
        public byte[] Thumbnail
        {
            get => _Thumbnail; 
            set => _Thumbnail = value;
        }

        public string ApplicationVersion
        {
            get
            {
                // Takes the part after the first slash of the trimmed application name: "App/2.1"
                // gives "2.1", while "App", "App/" or a null name give null.
                string[] apps = ApplicationName?.Trim().Split('/');
                return apps?.Length >= 2 && !string.IsNullOrEmpty(apps[1]) ? apps[1] : null;
            }
        }

        public FileHeader()
        {
            _FileVersion = LATEST_FILE_VER;
            _Title = "";
            _Author = "";
            _Description = "";
            // Stamps the name in the name/version form that ApplicationVersion splits apart again.
            _ApplicationName = AppUtils.ApplicationName + "/" + System.Windows.Forms.Application.ProductVersion;
            _Revision = 0;
            _Thumbnail = null;
        }

        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            // The reader has to be an XmlExtendedReader, since every named read below goes through
            // it; each missing value falls back to the default passed.
            XmlExtendedReader r = reader as XmlExtendedReader;
            _FileVersion = r.ReadString("FileVersion", "");
            _Title = r.ReadString("Title", "");
            _Author = r.ReadString("Author", "");
            _Description = r.ReadString("Description", "");
            _ApplicationName = r.ReadString("Application", "");
            _Revision = r.ReadInt("Revision", 0);
            String thumbnail = r.ReadString("Thumbnail", "");
            // An empty string stands for no thumbnail; anything else is decoded as base64, and
            // invalid base64 throws FormatException.
            if (thumbnail == "")
                _Thumbnail = null;
            else
                _Thumbnail = Convert.FromBase64String(thumbnail);
        }

        public void WriteXml(XmlWriter writer)
        {
            XmlExtendedWriter w = writer as XmlExtendedWriter;
            w.WriteValue("FileVersion", _FileVersion);
            w.WriteValue("Title", _Title);
            w.WriteValue("Author", _Author);
            w.WriteValue("Description", _Description);
            w.WriteValue("Application", _ApplicationName);
            // The revision is bumped before it is written, so writing twice from a header read at
            // 4 writes 5 and then 6, and the object itself keeps the new count.
            _Revision++;
            w.WriteValue("Revision", _Revision);
            // A null thumbnail is written as an empty string, which ReadXml turns back into null.
            String thumbnail = "";
            if (_Thumbnail!=null)
                thumbnail = Convert.ToBase64String(_Thumbnail);
            w.WriteValue("Thumbnail", thumbnail);
        }

        #region ICloneable implementation
        public object Clone()
        {
            FileHeader fh = new FileHeader();

            // Copying goes through AssignData so that cloning and undo follow the same copy rules.
            fh.AssignData(this, UndoManager.AssignDataType.Clone);
            return fh;
        }
        #endregion

        #region IUndoDataObject Members
        public System.Collections.IList Collection
        {
            get { return null; }
        }

        public void AssignData(Object anObj, UndoManager.AssignDataType assignType)
        {
            // Null or any other type is rejected with ArgumentException.
            if (!(anObj is FileHeader))
                throw new System.ArgumentException("FileHeader.AssignData() argument is not a FileHeader object");

            FileHeader fh = anObj as FileHeader;
            
            _FileVersion = fh._FileVersion;
            _Title = fh._Title;
            _Author = fh._Author;
            _Description = fh._Description;
            _ApplicationName = fh._ApplicationName;
            _Revision = fh._Revision;
            // The thumbnail array is duplicated so the two headers never share bytes; the strings
            // are immutable and can be shared.
            _Thumbnail = null;
            if (fh._Thumbnail != null)
                _Thumbnail = (Byte[])fh._Thumbnail.Clone();
        }

        public void Link()
        {
        }

        public void Unlink()
        {
        }

        public void MarkEdit()
        {
        }

        public void Invalidate(UndoOperation.UndoOperationType utype)
        {
        }

        public int UndoSize()
        {
            // The header counts as one unit toward undo size, whatever its contents.
            return 1;
        }
        #endregion
    }
}
