/*
 * Holds one text attachment record: its own id, a reference id, record type, sequence number,
 * jurisdiction, file name, category, description and the file contents as a byte array. It follows
 * the MinValue/null "not set" markers with IsNull properties. It also has public fields for a
 * blob-updated flag, a product id and SDBName that sit outside that scheme. CADTxtAttachList holds
 * these records and removes them by TxtAttachID.
 */
using System;

namespace ZENDATRO.Phoenix.Object.CAD
{
    [Serializable]
    public class CADTxtAttach
    {
        /// <summary>
        /// Public flag that starts false. No member of this class sets or reads it, so keeping it
        /// in step with ZendatroFile is up to callers.
        /// </summary>
        public bool IsBlobUpdated;
        private long _TxtAttachID;
        private long _RefID;
        private short _RecType;
        private short _SeqNo;
        private int _JurisID;
        private string _FileName;
        private string _Category;
        private string _Description;
        private byte[] _ZendatroFile;

        /// <summary>
        /// These two fields are initialized inline rather than in the constructor. ProductID starts
        /// at Int16.MinValue like the markers but has no IsNull property, and SDBName starts as an
        /// empty string, not null.
        /// </summary>
        public Int16 ProductID = Int16.MinValue;
        public string SDBName = string.Empty;

        #region CADTxtAttach

        /// <summary>
        /// Sets the private fields to their markers. The public fields above get their values from
        /// their own initializers, which run before this body.
        /// </summary>
        public CADTxtAttach()
        {
            this._TxtAttachID = Int64.MinValue;
            this._RefID = Int64.MinValue;
            this._RecType = short.MinValue;
            this._SeqNo = short.MinValue;
            this._JurisID = int.MinValue;
            this._FileName = null;
            this._Category = null;
            this._Description = null;
            this._ZendatroFile = null;
        }
        #endregion


        #region TxtAttachID

        public long TxtAttachID
        {
            get
            {
                return this._TxtAttachID;
            }
            set
            {
                this._TxtAttachID = value;
            }
        }
        public bool TxtAttachIDIsNull
        {
            get
            {
                // Tests for the exact Int64.MinValue marker; CADTxtAttachList.Remove matches items
                // by this id, so an unset item matches a search for Int64.MinValue.
                return (this._TxtAttachID == Int64.MinValue);
            }
        }

        #endregion

        #region RefID

        public long RefID
        {
            get
            {
                return this._RefID;
            }
            set
            {
                this._RefID = value;
            }
        }
        public bool RefIDIsNull
        {
            get
            {
                return (this._RefID == Int64.MinValue);
            }
        }

        #endregion

        #region RecType

        public short RecType
        {
            get
            {
                return this._RecType;
            }
            set
            {
                this._RecType = value;
            }
        }
        public bool RecTypeIsNull
        {
            get
            {
                return (this._RecType == short.MinValue);
            }
        }

        #endregion

        #region SeqNo

        public short SeqNo
        {
            get
            {
                return this._SeqNo;
            }
            set
            {
                this._SeqNo = value;
            }
        }
        public bool SeqNoIsNull
        {
            get
            {
                return (this._SeqNo == short.MinValue);
            }
        }

        #endregion

        #region JurisID

        public int JurisID
        {
            get
            {
                return this._JurisID;
            }
            set
            {
                this._JurisID = value;
            }
        }
        public bool JurisIDIsNull
        {
            get
            {
                return (this._JurisID == int.MinValue);
            }
        }

        #endregion

        #region FileName
        public string FileName
        {
            get
            {
                return this._FileName;
            }
            set
            {
                this._FileName = value;
            }
        }
        public bool FileNameIsNull
        {
            get
            {
                // Null and "" both count as unset, while a name made only of spaces counts as set.
                return (((this._FileName == null) || ((this._FileName != null) && (this._FileName.Length == 0))));
            }
        }

        #endregion

        #region Category
        public string Category
        {
            get
            {
                return this._Category;
            }
            set
            {
                this._Category = value;
            }
        }
        /// <summary>
        /// Gets CategoryIsNull
        /// </summary>
        public bool CategoryIsNull
        {
            get
            {
                return (((this._Category == null) || ((this._Category != null) && (this._Category.Length == 0))));
            }
        }

        #endregion

        #region Description
        public string Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                this._Description = value;
            }
        }
        /// <summary>
        /// Gets DescriptionIsNull
        /// </summary>
        public bool DescriptionIsNull
        {
            get
            {
                return (((this._Description == null) || ((this._Description != null) && (this._Description.Length == 0))));
            }
        }

        #endregion

        #region ZendatroFile

        public byte[] ZendatroFile
        {
            get
            {
                return this._ZendatroFile;
            }
            set
            {
                // Stores the caller's array reference, so later changes made to that array through
                // another reference show here.
                this._ZendatroFile = value;
            }
        }
        public bool ZendatroFileIsNull
        {
            get
            {
                // Tests only for null, so an empty byte array counts as set, unlike the string
                // properties, where "" counts as unset. It reads through the ZendatroFile
                // property, with the same result as reading the field.
                return this.ZendatroFile == null;
            }
        }

        #endregion
    }
}
