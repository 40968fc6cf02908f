/*
 * Holds one stored picture as bytes, with creation and modification times, an optional user
 * session id, and the users and persons that point to it. While ModelFillCompleted is false, each
 * scalar setter also raises its matching _filled flag, so setting ModelFillCompleted to true first
 * stops later assignments from being marked. Navigation collections that are FixupCollection
 * instances keep each item's PICTURE back-reference in step as items are added or removed.
 * ContentAsBase64 and Image are unmapped views that read and write through Content, so writing
 * either of them also raises Content_filled.
 */
namespace GaldaRex.Model {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Services.Common;
    using System.IO;
    using System.Linq;
    using System.Runtime.Serialization;

    /// <summary>
    /// Stores images that are attached to user records or person records.
    /// </summary>
    [DataServiceEntity]
    [DataServiceKey("Picture_id")]
    [Serializable()]
    [DataContract(IsReference = true)]
    public class PICTURE : IW10Entity {
        private int _picture_id;
        /// <summary>
        /// Both timestamps start at the local time of construction, so a new instance never carries
        /// DateTime.MinValue.
        /// </summary>
        private DateTime _recordCreated = DateTime.Now;
        private DateTime _recordModified = DateTime.Now;
        private int? _userSession_id;
        /// <summary>
        /// Content starts from GaldaRexEntities.DEFAULT_BYTEARRAY rather than null.
        /// </summary>
        private byte[] _content = GaldaRexEntities.DEFAULT_BYTEARRAY;

        public PICTURE() {
        }

        /// <summary>
        /// Order 1 puts this member ahead of every other one, so a serializer that fills members in
        /// Order sets it before the setters below check it.
        /// </summary>
        [DataMember(Order = 1)]
        public Boolean ModelFillCompleted { get; set; }

        [DataMember(Order = 2)]
        public int Picture_id {
            get { return _picture_id; }
            // The flag is only ever set to true here, never cleared: once ModelFillCompleted
            // becomes true, a flag that was already raised stays true and later assignments leave
            // it unchanged.
            set {
                _picture_id = value;
                if (!ModelFillCompleted) {
                    Picture_id_filled = true;
                }
            }
        }
        [DataMember(Order = 3)]
        public Boolean Picture_id_filled { get; set; }

        [DataMember(Order = 4)]
        public DateTime RecordCreated {
            get { return _recordCreated; }
            set {
                _recordCreated = value;
                if (!ModelFillCompleted) {
                    RecordCreated_filled = true;
                }
            }
        }
        [DataMember(Order = 5)]
        public Boolean RecordCreated_filled { get; set; }

        [DataMember(Order = 6)]
        public DateTime RecordModified {
            get { return _recordModified; }
            set {
                _recordModified = value;
                if (!ModelFillCompleted) {
                    RecordModified_filled = true;
                }
            }
        }
        [DataMember(Order = 7)]
        public Boolean RecordModified_filled { get; set; }

        [DataMember(Order = 8)]
        public int? UserSession_id {
            get { return _userSession_id; }
            set {
                _userSession_id = value;
                if (!ModelFillCompleted) {
                    UserSession_id_filled = true;
                }
            }
        }
        [DataMember(Order = 9)]
        public Boolean UserSession_id_filled { get; set; }

        [DataMember(Order = 10)]
        public byte[] Content {
            get { return _content; }
            set {
                _content = value;
                if (!ModelFillCompleted) {
                    Content_filled = true;
                }
            }
        }
        [DataMember(Order = 11)]
        public Boolean Content_filled { get; set; }

        #region Navigation Properties

        /// <summary>
        /// The getter creates the collection on first read, so callers never get null and the fixup
        /// handler is attached from the start.
        /// </summary>
        [DataMember(Order = 12)]
        public virtual ICollection<USER> USER {
            get {
                if (_uSER == null) {
                    var newCollection = new FixupCollection<USER>();
                    newCollection.CollectionChanged += FixupUSER;
                    _uSER = newCollection;
                }
                return _uSER;
            }
            set {
                // A collection that is not a FixupCollection is stored without a handler, so
                // adding to it does not update each item's PICTURE.
                if (!ReferenceEquals(_uSER, value)) {
                    var previousValue = _uSER as FixupCollection<USER>;
                    if (previousValue != null) {
                        previousValue.CollectionChanged -= FixupUSER;
                    }
                    _uSER = value;
                    var newValue = value as FixupCollection<USER>;
                    if (newValue != null) {
                        newValue.CollectionChanged += FixupUSER;
                    }
                }
            }
        }
        private ICollection<USER> _uSER;

        [DataMember(Order = 13)]
        public virtual ICollection<PERSON> PERSON {
            get {
                if (_pERSON == null) {
                    var newCollection = new FixupCollection<PERSON>();
                    newCollection.CollectionChanged += FixupPERSON;
                    _pERSON = newCollection;
                }
                return _pERSON;
            }
            set {
                if (!ReferenceEquals(_pERSON, value)) {
                    var previousValue = _pERSON as FixupCollection<PERSON>;
                    if (previousValue != null) {
                        previousValue.CollectionChanged -= FixupPERSON;
                    }
                    _pERSON = value;
                    var newValue = value as FixupCollection<PERSON>;
                    if (newValue != null) {
                        newValue.CollectionChanged += FixupPERSON;
                    }
                }
            }
        }
        private ICollection<PERSON> _pERSON;

        /// <summary>
        /// Added users are pointed at this picture. A removed user is cleared only if it still
        /// points here, so a user already moved to another picture keeps its new link.
        /// </summary>
        private void FixupUSER(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e) {
            if (e.NewItems != null) {
                foreach (USER item in e.NewItems) {
                    item.PICTURE = this;
                }
            }

            if (e.OldItems != null) {
                foreach (USER item in e.OldItems) {
                    if (ReferenceEquals(item.PICTURE, this)) {
                        item.PICTURE = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same back-reference rule as FixupUSER, applied to persons.
        /// </summary>
        private void FixupPERSON(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e) {
            if (e.NewItems != null) {
                foreach (PERSON item in e.NewItems) {
                    item.PICTURE = this;
                }
            }

            if (e.OldItems != null) {
                foreach (PERSON item in e.OldItems) {
                    if (ReferenceEquals(item.PICTURE, this)) {
                        item.PICTURE = null;
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Ensures the content of this entity is valid base 64, if not, sets content to empty bytes. It also checks filled property
        /// for dataserviceclient use.
        /// </summary>
        [NotMapped]
        [DataMember(Order = 1000)]
        public string ContentAsBase64 {
            get {
                // A null Content reads as an empty string instead of throwing.
                return Content == null ? string.Empty : Convert.ToBase64String(Content);
            }
            set {
                // A null value is treated as empty and decodes to zero bytes. Any decoding failure
                // is caught and stores an empty array, so Content ends up non-null. For example,
                // "AQI=" stores two bytes, 1 and 2.
                try { Content = Convert.FromBase64String(value ?? string.Empty); } catch { Content = new byte[0]; }
                if (!ModelFillCompleted) {
                    ContentAsBase64_filled = true;
                }
            }
        }

        [DataMember(Order = 1001)]
        public Boolean ContentAsBase64_filled{ get; set; }

        [NotMapped]
        public System.Drawing.Image Image {
            get { 
                try {
                    // Each read decodes a new Image from a fresh stream. Null, empty or
                    // undecodable bytes all yield null rather than an exception.
                    return Content == null || Content.Length == 0 ? null : System.Drawing.Image.FromStream(new MemoryStream(Content));
                } catch(Exception) {
                    return null;
                }
            }
            set {
                // The bytes are always re-encoded as GIF, whatever format the source image had, so
                // Content holds GIF data after any assignment through this property.
                MemoryStream stream = new MemoryStream();
                value.Save(stream, System.Drawing.Imaging.ImageFormat.Gif);
                Content = stream.ToArray();
            }
        }

        /// <summary>
        /// Not marked NotMapped alone: it also has no DataMember or filled flag, so it is neither
        /// persisted nor carried by the data contract.
        /// </summary>
        [NotMapped]
        public String ImageFileName { get; set; }
    }
}
