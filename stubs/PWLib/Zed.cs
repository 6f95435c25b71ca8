// Stand-in for the maker's library (PWLibZed, PWLib.Drawing), which can't be had: helpers on top of
// the real ZedGraph package, written from the program's callers.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using ZedGraph;

namespace PWLibZed
{
    /// <summary>A line whose last point is marked, so the newest value stands out.</summary>
    public class LineItemWithCursor : LineItem
    {
        public LineItemWithCursor(string label, IPointList points, Color color) : base(label, points, color, SymbolType.None) { }

        public static LineItemWithCursor Add(GraphPane pane, string label, IPointList points, Color color)
        {
            var line = new LineItemWithCursor(label, points, color);
            pane.CurveList.Add(line);
            return line;
        }

        public override void Draw(Graphics g, GraphPane pane, int pos, float scaleFactor)
        {
            base.Draw(g, pane, pos, scaleFactor);
            if (!IsVisible || Points.Count == 0) return;
            var p = Points[Points.Count - 1];
            if (p.IsInvalid) return;
            var axis = IsY2Axis ? (Axis)pane.Y2Axis : pane.YAxis;
            float x = pane.XAxis.Scale.Transform(p.X), y = axis.Scale.Transform(p.Y);
            using (var pen = new Pen(Line.Color))
                g.DrawEllipse(pen, x - 4, y - 4, 8, 8);
        }
    }

    /// <summary>A click on a curve's legend entry shows or hides that curve.</summary>
    public static class CurveSelector
    {
        public static void EnableCurveSelection(this ZedGraphControl graph)
        {
            graph.MouseClick += (s, e) =>
            {
                if (graph.GraphPane.Legend.FindPoint(e.Location, graph.GraphPane, graph.GraphPane.CalcScaleFactor(), out int index)
                    && index >= 0 && index < graph.GraphPane.CurveList.Count)
                {
                    var curve = graph.GraphPane.CurveList[index];
                    curve.IsVisible = !curve.IsVisible;
                    graph.Invalidate();
                }
            };
        }
    }

    public static class GraphUtil
    {
        /// <summary>Adds a "Save as PNG..." item to the graph's context menu that asks for a file and saves the graph there.</summary>
        public static void SaveAsPngDefault(ZedGraphControl graph)
        {
            graph.ContextMenuBuilder += (sender, menu, mousePt, state) =>
            {
                var item = new ToolStripMenuItem("Save as PNG...");
                item.Click += (s, e) =>
                {
                    using (var dialog = new SaveFileDialog { Filter = "PNG image|*.png", DefaultExt = "png", FileName = "graph.png" })
                        if (dialog.ShowDialog() == DialogResult.OK)
                            SaveAsPng(graph, dialog.FileName);
                };
                menu.Items.Insert(0, item);
            };
        }

        public static void SaveAsPng(ZedGraphControl graph, string path)
        {
            using (var image = graph.GraphPane.GetImage())
                image.Save(path, ImageFormat.Png);
        }
    }

    /// <summary>Adds "Show all curves" and "Copy data" items to a graph's context menu.</summary>
    public static class ContextMenuAdditions
    {
        public static void AddToGraph(ZedGraphControl graph)
        {
            graph.ContextMenuBuilder += (sender, menu, mousePt, state) =>
            {
                var showAll = new ToolStripMenuItem("Show all curves");
                showAll.Click += (s, e) =>
                {
                    foreach (CurveItem c in graph.GraphPane.CurveList) c.IsVisible = true;
                    graph.Invalidate();
                };
                menu.Items.Add(showAll);
                var copyData = new ToolStripMenuItem("Copy data");
                copyData.Click += (s, e) => Clipboard.SetText(DataAsText(graph.GraphPane));
                menu.Items.Add(copyData);
            };
        }

        public static string DataAsText(GraphPane pane)
        {
            var sb = new System.Text.StringBuilder();
            foreach (CurveItem c in pane.CurveList)
            {
                sb.AppendLine(c.Label.Text);
                for (int i = 0; i < c.Points.Count; i++)
                    sb.AppendLine(c.Points[i].X + "\t" + c.Points[i].Y);
            }
            return sb.ToString();
        }
    }

    /// <summary>Points against time (minutes before now on the X axis) that can be aged out.</summary>
    public class AgedPointList : IPointList
    {
        readonly int _capacity;
        readonly List<KeyValuePair<DateTime, double>> _points = new List<KeyValuePair<DateTime, double>>();

        public AgedPointList(int capacity) { _capacity = capacity; }

        public void Add(DateTime time, double value)
        {
            _points.Add(new KeyValuePair<DateTime, double>(time, value));
            if (_points.Count > _capacity) _points.RemoveAt(0);
        }

        /// <summary>Drops the points older than the given number of minutes.</summary>
        public void RemoveOlderThan(double minutes)
        {
            DateTime cutoff = DateTime.UtcNow.AddMinutes(-minutes);
            _points.RemoveAll(p => p.Key < cutoff);
        }

        public PointPair this[int index]
        {
            get
            {
                var p = _points[index];
                return new PointPair((p.Key - DateTime.UtcNow).TotalMinutes, p.Value);
            }
        }

        public int Count => _points.Count;
        public object Clone() { var c = new AgedPointList(_capacity); c._points.AddRange(_points); return c; }
    }
}

namespace PWLib.Drawing
{
    /// <summary>A sequence of distinct colours for the curves of a graph.</summary>
    public class GraphColors
    {
        static readonly Color[] Colors = { Color.Red, Color.Blue, Color.Green, Color.Orange, Color.Purple, Color.Brown, Color.Magenta, Color.Teal, Color.Olive, Color.Black };
        int _next;
        public Color NextColor() => Colors[_next++ % Colors.Length];
    }
}
