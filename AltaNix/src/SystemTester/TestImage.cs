using System;

namespace AltaNix.SystemTester
{
    /// <summary>
    /// Holds the file paths of an image and the handler
    /// that writes it to disk.
    /// </summary>
    internal class TestImage
    {
        /// <summary>
        /// Pass to it the file name, absolute path and relative path of the image.
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="absPath"></param>
        /// <param name="relPath"></param>
        public TestImage(string filename, string absPath, string relPath)
        {
            Filename = filename;
            AbsPath = absPath;
            RelPath = relPath;
        }

        /// <summary>
        /// File name only, no path
        /// </summary>
        public string Filename { get; private set; }

        /// <summary>
        /// Absolute path
        /// </summary>
        public string AbsPath
        {
            get;
            private set;
        }

        /// <summary>
        /// Relative path from base path (i.e. first test)
        /// </summary>
        public string RelPath { get; private set; }

        /// <summary>
        /// Function to write image to disk. Can be overriden
        /// to do lazy saving (i.e. not until the test ends)
        /// </summary>
        public Action<TestImage> WriteImageHandler;

        /// <summary>
        /// Write the image to disk.
        /// </summary>
        public void WriteImage()
        {
            // With no handler assigned this does nothing, so an image without a handler is never
            // written.
            WriteImageHandler?.Invoke(this);
        }
    }
}
