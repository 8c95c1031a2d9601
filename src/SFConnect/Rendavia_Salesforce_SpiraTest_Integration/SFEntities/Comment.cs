/*
 * Carries one comment's body, author, date, deletion flag and parent links in public fields filled
 * by the constructor. It has no Equals override, so two instances compare by reference.
 */
using System;

namespace SalesforceDataSync
{
    /// <summary>
    /// Represents a comment writter on an artifact
    /// </summary>
    public class Comment
    {
        public Comment(String body, String creatorId, DateTime creationDate,
                    bool isDeleted, String parentId, int spiraParentId, int operation)
        {
            this.body = body;
            this.creatorId = creatorId;
            this.creationDate = creationDate;
            this.isDeleted = isDeleted;
            this.parentId = parentId;
            this.spiraParentId = spiraParentId;
            this.operation = operation;
        }

        #region PublicFields

        public String body;
        public String creatorId; // users saleforce id
        public DateTime creationDate;
        public bool isDeleted;
        /// <summary>
        /// The string parentId and the int spiraParentId are stored as given, with no check that
        /// they agree.
        /// </summary>
        public String parentId;
        public int spiraParentId;
        public int operation;

        #endregion
    }
}
