/*
 * Manages one uniquely named temporary file: Create picks a random name in the given folder or the
 * system temp folder and opens it, the read and write methods use that stream, and Dispose closes
 * it and deletes the file. BlockWrite gathers bytes in a 16 KB buffer that reaches the file only
 * when full or when Close flushes it, so Close must follow BlockWrite before the data is complete
 * on disk.
 */
using System;
using System.Text;
using System.IO;

namespace JalvoRia.VBReport {
	public class TemporaryFile {
		private FileStream fileStream;
		private byte[] buffer = null;
		private int bufferPos;
		private const int TMP_IO_BUFFER_SIZE = 16 * 1024;

		private string temporaryPath = "";
		private string temporaryFileName = "";

		public TemporaryFile() {
		}
		public TemporaryFile(string path) {
			temporaryPath = path;
		}

		/// <summary>
		/// Deletion is tried up to three times with a one-second pause after each failure, giving a
		/// lingering handle time to release the file.
		/// </summary>
		public void Dispose() {
			if(fileStream!=null) {
				fileStream.Dispose();
				fileStream = null;
			}
			if(temporaryFileName.Length>0) {
				for(int i=0;i<3;i++) {
					try {
						File.Delete(temporaryFileName);
						break;
					} catch {
					}
					System.Threading.Thread.Sleep(1000);
				}
			}
			buffer = null;
		}

		public bool Create(bool isNotOpen) {
			// Clears any earlier stream, file and buffer first, so one instance holds only one
			// file at a time.
			Dispose();

			if(string.IsNullOrEmpty(temporaryPath)) {
				temporaryPath = Path.GetTempPath();
			}
			// Ensures a trailing separator before the random name is appended.
			if(temporaryPath[temporaryPath.Length-1]!='\\') {
				temporaryPath += "\\";
			}

			bool ret = false;

			// Up to ten random names are tried; if none can be created, false is returned.
			for(int loop=0;loop<10;loop++) {
				Tools.GetRandomFileName( temporaryPath, "", "tmp", out temporaryFileName );
				if(!File.Exists( temporaryFileName )) {
					// With isNotOpen only a free name is reserved in temporaryFileName; no stream
					// is opened and no file exists yet.
					if(isNotOpen) return true;
					try {
						// CreateNew fails if the file appeared after the Exists check, and the
						// loop then tries another name.
						fileStream = new System.IO.FileStream( temporaryFileName, System.IO.FileMode.CreateNew, System.IO.FileAccess.ReadWrite );
						ret = true;
						break;
					} catch {
					}
				}
				System.Threading.Thread.Sleep( 1 );
			}
			if(!ret) return false;

			fileStream.Seek( 0, SeekOrigin.Begin );
			return true;
		}
		public bool Create(byte[] data, int len) {

			if(!Create(false)) return false;
			if(!Write(data,len)) return false;
			return Close();
		}

		public bool Close() {
			// Flushes any bytes still held by BlockWrite before closing the stream.
			if(buffer!=null && buffer.Length>0&&bufferPos>0) {
				if(!Write(buffer,bufferPos)) return false;
				buffer = null;
				bufferPos = 0;
			}
			fileStream.Close();
			return true;
		}
		public Int64 Position {
			get { return fileStream==null? -1 : fileStream.Position; }
		}
		public Int64 Seek(Int64 offset, SeekOrigin origin) {
			return fileStream==null? -1 : fileStream.Seek(offset,origin);
		}

		public bool Read(byte[] data, int len) {
			if(fileStream==null) return false;
			try {
				// A short read counts as failure, so the caller gets true only when exactly len
				// bytes arrived.
				if(fileStream.Read(data,0,len)<len) return false;
			} catch { 
				return false;
			}
			return true;
		}
		public bool Write(byte[] data, int len) {
			if(fileStream==null) return false;
			try {
				fileStream.Write(data,0,len);
			} catch { 
				return false;
			}
			return true;
		}
		public bool Write(byte[] data, int offset,int len) {
			if(fileStream==null) return false;
			try {
				fileStream.Write(data,offset,len);
			} catch { 
				return false;
			}
			return true;
		}
		public bool WriteString(string data) {
			if(fileStream == null)	return (false);
            // Encodes with the system's default code page, not UTF-8.
            byte[] w = Encoding.Default.GetBytes(data);
			try {
				fileStream.Write(w,0, w.Length);
			} catch { 
				return false;
			}
			return true;
		}

		public bool BlockWriteString( string data ) {
			byte[] b = Encoding.Default.GetBytes( data );
			return BlockWrite( b, b.Length );
		}
		/// <summary>
		/// For example, 20000 bytes into an empty buffer copy 16384, flush them on the next pass,
		/// then keep the other 3616 buffered.
		/// </summary>
		public bool BlockWrite(byte[] data, int len) {
			if(fileStream == null)	return (false);
			if(buffer==null) {
				buffer = new byte[TMP_IO_BUFFER_SIZE];
				bufferPos = 0;
			}
			int datapos = 0;
			while(len>0) {
				if(bufferPos>=TMP_IO_BUFFER_SIZE) {
					try {
						fileStream.Write(buffer,0,bufferPos);
						bufferPos = 0;
					} catch {
						return false;
					}
				}
				int blen = Math.Min(TMP_IO_BUFFER_SIZE-bufferPos, len);
				Array.Copy(data,datapos,buffer,bufferPos,blen);
				bufferPos+=blen;
				datapos+=blen;
				len-=blen;
			}
			return true;
		}

		public string GetFileName() { return temporaryFileName; }
	}
}
