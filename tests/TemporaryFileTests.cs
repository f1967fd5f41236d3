/*
 * Walks a TemporaryFile through Create, Write, Seek, Read, BlockWrite, Close and Dispose, and
 * checks that Create(true) only picks a unique name without making the file.
 */
using System.IO;
using System.Linq;
using JalvoRia.VBReport;
using Xunit;

namespace JalvoRia.VBReport.Tests
{
    public class TemporaryFileTests
    {
        [Fact]
        public void WritesBuffersReadsBackAndDeletes()
        {
            var tmp = new TemporaryFile();
            Assert.True(tmp.Create(false));
            string name = tmp.GetFileName();
            Assert.EndsWith(".tmp", name);
            Assert.True(File.Exists(name));

            Assert.True(tmp.Write(new byte[] { 1, 2, 3 }, 3));
            tmp.Seek(0, SeekOrigin.Begin);
            var head = new byte[3];
            Assert.True(tmp.Read(head, 3));
            Assert.Equal(new byte[] { 1, 2, 3 }, head);
            tmp.Seek(1, SeekOrigin.Begin);
            // From position 1 only two of the three bytes remain, so the short read returns false.
            Assert.False(tmp.Read(new byte[3], 3));

            byte[] block = Enumerable.Range(0, 40000).Select(i => (byte)(i % 251)).ToArray();
            Assert.True(tmp.BlockWrite(block, block.Length));
            // 40000 bytes are 2 blocks of 16384 plus 7232; Position counts only the two whole
            // blocks, and the rest reaches the file on Close, as the next check shows.
            Assert.Equal(3 + 2 * 16384, tmp.Position);
            Assert.True(tmp.Close());
            Assert.Equal(new byte[] { 1, 2, 3 }.Concat(block).ToArray(), File.ReadAllBytes(name));

            tmp.Dispose();
            Assert.False(File.Exists(name));
            // After Dispose deletes the file, Position and Seek both report -1.
            Assert.Equal(-1, tmp.Position);
            Assert.Equal(-1, tmp.Seek(0, SeekOrigin.Begin));
        }

        [Fact]
        public void NameOnlyAndWriteBeforeCreate()
        {
            var tmp = new TemporaryFile();
            Assert.False(tmp.Write(new byte[1], 1));
            Assert.True(tmp.Create(true));
            Assert.NotEqual("", tmp.GetFileName());
            Assert.False(File.Exists(tmp.GetFileName()));

            var other = new TemporaryFile();
            other.Create(true);
            Assert.NotEqual(tmp.GetFileName(), other.GetFileName());
        }
    }
}
