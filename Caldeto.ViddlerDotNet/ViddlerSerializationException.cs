/*
 * Wraps another exception with a stream so the stream's bytes can be saved to a file; the code is
 * always -1.
 */
using System;
using System.IO;

namespace Caldeto.ViddlerDotNet
{
    public class ViddlerSerializationException : ViddlerException
    {
        #region Fields

        private Stream stream;
 
        #endregion

        #region Public Methods

        public ViddlerSerializationException(Exception ex, Stream stream) : 
            base(-1, ex.Message)
        {
            this.stream = stream;
            // The stream must be seekable, because ToFile reads from position 0 and rewinds
            // afterwards.
            this.stream.Position = 0;

        }

        public void ToFile(String path)
        {
            if (File.Exists(path))
            {
                File.Delete(path);
            }

            FileStream fs = File.OpenWrite(path);
            Byte[] buffer = new Byte[4096];
            Int32 bytesRead = 0;
            // Copies 4096-byte chunks until Read returns 0 at end of stream.
            while((bytesRead = stream.Read(buffer, 0, buffer.Length)) != 0)
            {
                fs.Write(buffer, 0, bytesRead);
                fs.Flush();
            }

            fs.Close();
            stream.Position = 0;

        }

        #endregion
    }
}
