using System;
using System.IO;
using Caldeto.ViddlerDotNet;
using Caldeto.ViddlerDotNet.DataContracts;

namespace Example
{
    /// <summary>
    /// Signs in, uploads a video as a public one and lists the user's videos.
    /// </summary>
    class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 3)
            {
                Console.Error.WriteLine("usage: Example.exe user password video-file");
                return 1;
            }

            // Logs the Viddler user
            Viddler client = new Viddler();
            client.AuthenticateUser(args[0], args[1]);

            // Uploads the file as a public video, titled by its name
            FileInfo file = new FileInfo(args[2]);
            VideoDetails details = client.UploadVideo(Path.GetFileNameWithoutExtension(file.Name), "example", "Uploaded by the example.", true, file);
            Console.WriteLine("Uploaded {0}: {1} at {2}", details.ID, details.Title, details.Url);

            // Lists the videos of the user
            VideoList videos = client.GetVideosByUser(args[0]);
            Console.WriteLine("{0} has {1} public videos:", args[0], videos.Total);
            foreach (VideoDetails video in videos.Videos)
                Console.WriteLine("  {0}  {1}", video.ID, video.Title);
            return 0;
        }
    }
}
