using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using PWLib.Config;

namespace PWLibForms
{
    /// <summary>
    /// Keeps a window's position and size in a configuration under a key: restores them when
    /// attached, and saves them whenever the window moves or is resized.
    /// </summary>
    public class LocationSaver
    {
        readonly Form _form;
        readonly Configuration _config;
        readonly string _key;

        public LocationSaver(Form form, Configuration config, string key)
        {
            _form = form;
            _config = config;
            _key = key + ".Bounds";
            Restore();
            form.ResizeEnd += (s, e) => Save();
            form.FormClosing += (s, e) => Save();
        }

        void Restore()
        {
            string text = _config[_key];
            if (text == null)
                return;
            var parts = text.Split(',').Select(p => int.Parse(p, CultureInfo.InvariantCulture)).ToArray();
            _form.StartPosition = FormStartPosition.Manual;
            _form.Bounds = new Rectangle(parts[0], parts[1], parts[2], parts[3]);
        }

        public void Save()
        {
            if (_form.WindowState != FormWindowState.Normal)
                return;
            var b = _form.Bounds;
            _config[_key] = string.Join(",", new[] { b.X, b.Y, b.Width, b.Height }.Select(v => v.ToString(CultureInfo.InvariantCulture)));
            _config.Save();
        }
    }
}
