/*
 * Checks that attachment equality and hash codes follow the file fields, while the sync id,
 * deleted flag and operation are ignored.
 */
using System;
using Xunit;

namespace SalesforceDataSync.Tests
{
    public class AttachmentTests
    {
        private static Attachment Make(String description, int spiraAttachId, bool isDeleted, int operation)
        {
            return new Attachment("a1", spiraAttachId, "f.txt", "txt", description, new DateTime(2026, 1, 2), "u1", 3, new Byte[] { 1, 2, 3 }, isDeleted, operation);
        }

        [Fact]
        public void EqualsComparesTheFileNotTheSyncState()
        {
            Attachment first = Make("d", 1, false, 0);
            // Differs from first only in spiraAttachId, isDeleted and operation.
            Attachment sameFile = Make("d", 2, true, 1);
            Assert.True(first.Equals(sameFile));
            Assert.Equal(first.GetHashCode(), sameFile.GetHashCode());
            Assert.False(first.Equals(Make("other", 1, false, 0)));
            // Null and a non-attachment argument must give false rather than throw.
            Assert.False(first.Equals(null));
            Assert.False(first.Equals("a1"));
        }
    }
}
