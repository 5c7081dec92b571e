// Stand-in for \windows\wceload.exe, the phone's cab installer. It installs nothing: it opens
// the cab it is given (a relative name means the root, as on the phone), checks that it is a
// cabinet file, prints one line naming the package it would install and exits 0. A missing or
// non-cabinet file prints an error and exits 1.
using System;
using System.IO;
using System.Text;

namespace wceload
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("wceload: no cab file given");
                return 1;
            }
            string path = args[0].Replace('\\', '/');
            if (!path.StartsWith("/"))
                path = "/" + path;
            try
            {
                byte[] header = new byte[36];
                int read;
                using (FileStream cab = File.OpenRead(path))
                    read = cab.Read(header, 0, header.Length);
                if (read < header.Length || Encoding.ASCII.GetString(header, 0, 4) != "MSCF")
                {
                    Console.Error.WriteLine("wceload: " + path + " is not a cabinet file");
                    return 1;
                }
                // cFiles, the number of files in the cabinet, is the 16-bit value at offset 28.
                int files = BitConverter.ToUInt16(header, 28);
                Console.WriteLine("wceload: would install " + Path.GetFileNameWithoutExtension(path)
                    + " (" + files + " file" + (files == 1 ? "" : "s") + ") from " + path);
                return 0;
            }
            catch (IOException e)
            {
                Console.Error.WriteLine("wceload: " + e.Message);
                return 1;
            }
            catch (UnauthorizedAccessException e)
            {
                Console.Error.WriteLine("wceload: " + e.Message);
                return 1;
            }
        }
    }
}
