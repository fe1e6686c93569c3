using System;
using System.Drawing;
using ExternalResources.Properties;

// Does a caller's part: prints the size of each picture named on the command line.
class Program {
    static void Main(string[] args) {
        foreach (string name in args) {
            // Unknown names and resources that are not pictures both give null, reported below.
            Bitmap picture = Resources.ResourceManager.GetObject(name, Resources.Culture) as Bitmap;
            Console.WriteLine(picture == null ? name + ": no picture" : name + ": " + picture.Width + "x" + picture.Height);
        }
    }
}
