/*
 * Holds one attachment's metadata and file bytes in public fields that the constructor sets and
 * callers can still change. Equality compares id, name, extension, description, date, author, size
 * and buffer contents, but ignores spiraAttachId, isDeleted and operation.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace SalesforceDataSync
{
    /// <summary>
    /// Represents an Attachment for a particular object
    /// </summary>
    public class Attachment
    {
        public Attachment(String internalAttachId, int spiraAttachId, String fileName, String fileExtension, String description, DateTime creationDate, String authorId, int fileSize, Byte[] buffer, bool isDeleted, int operation)
        {
            this.internalAttachId = internalAttachId;
            this.spiraAttachId = spiraAttachId;
            this.fileName = fileName;
            this.fileExtension = fileExtension;
            this.description = description;
            this.creationDate = creationDate;
            this.authorId = authorId;
            this.fileSize = fileSize;
            this.buffer = buffer;
            this.isDeleted = isDeleted;
            this.operation = operation;
        }

        #region PublicFields

        public String internalAttachId;
        public int spiraAttachId;
        public String fileName;
        public String fileExtension;
        public String description;
        public DateTime creationDate;
        public String authorId;
        public int fileSize;
        public Byte[] buffer;
        public bool isDeleted;
        public int operation;

        #endregion

        #region Object Override Methods

        public override bool Equals(object obj)
        {
            // The as cast yields null for a null or non-Attachment argument, so the null check
            // makes Equals return false instead of throwing.
            Attachment other = obj as Attachment;
            // String == compares text. StructuralEqualityComparer treats two null buffers as equal
            // and otherwise compares the arrays element by element, so separate arrays holding the
            // same bytes match.
            return
                other != null &&
                internalAttachId == other.internalAttachId &&
                fileName == other.fileName &&
                fileExtension == other.fileExtension &&
                description == other.description &&
                creationDate == other.creationDate &&
                authorId == other.authorId &&
                fileSize == other.fileSize &&
                StructuralComparisons.StructuralEqualityComparer.Equals(buffer, other.buffer);
        }

        public override int GetHashCode()
        {
            // Hashes only fields that Equals also compares, so equal attachments hash alike. A
            // null id or buffer adds 0 to the XOR, so an attachment with neither hashes to its
            // fileSize alone.
            return EqualityComparer<String>.Default.GetHashCode(internalAttachId) ^ fileSize ^ StructuralComparisons.StructuralEqualityComparer.GetHashCode(buffer);
        }

        public override String ToString()
        {
            // The base implementation returns the type's full name, SalesforceDataSync.Attachment,
            // with no field values.
            return base.ToString();
        }

        #endregion
    }
}
