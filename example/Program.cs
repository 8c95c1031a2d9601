/*
 * Loads one file into two attachments, prints their equality before and after the copy's
 * description changes, then prints a comment built from the second argument.
 */
using System;
using System.IO;

namespace SalesforceDataSync.Example
{
    public static class Program
    {
        private static Attachment Load(String path)
        {
            Byte[] buffer = File.ReadAllBytes(path);
            // Every value except the file bytes is fixed, so two loads of one path differ only in
            // object identity.
            return new Attachment("att-1", 1, Path.GetFileName(path), Path.GetExtension(path), "example", new DateTime(2026, 12, 11), "user-1", buffer.Length, buffer, false, 0);
        }

        public static void Main(String[] args)
        {
            // Needs at least two arguments; with fewer, indexing args throws
            // IndexOutOfRangeException.
            Attachment attachment = Load(args[0]);
            Attachment copy = Load(args[0]);
            Console.WriteLine("Same file: " + attachment.Equals(copy));
            copy.description = "other";
            Console.WriteLine("Other description: " + attachment.Equals(copy));
            Comment comment = new Comment(args[1], "user-1", DateTime.Now, false, attachment.internalAttachId, 1, 0);
            Console.WriteLine(comment.parentId + " " + comment.creationDate + ": " + comment.body);
        }
    }
}
