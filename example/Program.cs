using System;
using System.Collections;
using Photomatix.Misc;

namespace PhotomatixMiscExample
{
    /// <summary>
    /// Uses PhotomatixMisc as the application does: its name, a stored setting, and the properties of an XMP preset.
    /// </summary>
    class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: PhotomatixMiscExample.exe PRESET.xmp");
                return 1;
            }
            Console.WriteLine(LocalText.ApplicationNameWithFullVersion);

            RegistryAccess.JpegQuality = 95;
            Console.WriteLine("JpegQuality setting read back: {0}", RegistryAccess.JpegQuality);

            XmpParser preset = new XmpParser(args[0]);
            foreach (DictionaryEntry property in preset.GetObjectProperties())
                Console.WriteLine("{0} = {1}", property.Key, property.Value);
            return 0;
        }
    }
}
