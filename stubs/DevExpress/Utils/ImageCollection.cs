// Stands in for the DevExpress control library: an image list filled from a designer stream.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
namespace DevExpress.Utils
{
    [Serializable]
    public class ImageCollectionStreamer { public List<Image> Images { get; } = new List<Image>(); }

    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection() { }
        public ImageCollection(IContainer container) { container.Add(this); }
        public Size ImageSize { get; set; } = new Size(16, 16);
        public Images Images { get; } = new Images();
        /// <summary>
        /// The getter always gives null in this stub, unlike DevExpress, which returns a streamer
        /// of the images.
        /// </summary>
        public ImageCollectionStreamer ImageStream { get { return null; } set { if (value != null) Images.AddRange(value.Images); } }
        public void BeginInit() { }
        public void EndInit() { }
    }
    public class Images : List<Image>
    {
        public Dictionary<int, string> Keys { get; } = new Dictionary<int, string>();
        public void SetKeyName(int index, string name) { Keys[index] = name; }
    }
}
