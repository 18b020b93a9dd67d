/*
 * Tests a binary .dat reader, a KXML file round trip and a WinForms graph control. The .dat tests
 * build recordings in memory with Dat and Fixed and check the vectors the converters read back.
 * The graph tests share ShowControl, which opens a real form with two datasets. They drive the
 * control through its public zoom and cursor methods and through mouse handlers called by
 * reflection on the inner drawing pane. A test that shows a form disposes it when done.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using BralaNix;
using Xunit;
using ZenbeRo;
using ZenbeRo.WG_Converter;

namespace Tests
{
   public class ZenbeRoTests
   {
      /// <summary>
      /// A .dat recording: header (time, date, title, file, columns, X offset, X step), one
      /// header per column (name, unit, type, byte order, factor), then the rows as given.
      /// </summary>
      private static byte[] Dat(float xOffset, float xStep, object[][] columns, byte[] rows)
      {
         MemoryStream stream = new MemoryStream();
         BinaryWriter writer = new BinaryWriter(stream);
         writer.Write(new byte[] { 12, 30, 45, 24, 12, 7 });
         writer.Write(Fixed("Title", 20));
         writer.Write(Fixed("file.dat", 20));
         writer.Write((ushort)columns.Length);
         writer.Write(xOffset);
         writer.Write(xStep);
         foreach (object[] column in columns)
         {
            writer.Write(Fixed((string)column[0], 12));
            writer.Write(Fixed((string)column[1], 6));
            writer.Write((byte)column[2]);
            writer.Write((byte)column[3]);
            writer.Write((float)column[4]);
         }
         writer.Write(rows);
         return stream.ToArray();
      }

      /// <summary>
      /// Copies the ASCII bytes of text to the start of a zero-filled field of the given length;
      /// text longer than length makes CopyTo throw.
      /// </summary>
      private static byte[] Fixed(string text, int length)
      {
         byte[] bytes = new byte[length];
         Encoding.ASCII.GetBytes(text).CopyTo(bytes, 0);
         return bytes;
      }

      /// <summary>
      /// Each 6-byte row is a 2-byte short then a 4-byte float, written by BitConverter in machine
      /// byte order, so it matches byte order 0 on a little-endian machine. For i = 0, 1, 2 the
      /// short is -2, 2, 6, which factor 0.5 turns into -1, 1, 3; the float is 0, 1.5, 3.
      /// </summary>
      private static WG_Dataset ImpliedXDataset()
      {
         // X = 10, 10.5, 11; "Force" is a little-endian short times 0.5, "Way" a float.
         byte[] rows = new byte[3 * 6];
         for (int i = 0; i < 3; i++)
         {
            BitConverter.GetBytes((short)(i * 4 - 2)).CopyTo(rows, i * 6);
            BitConverter.GetBytes(1.5f * i).CopyTo(rows, i * 6 + 2);
         }
         return new WG_DATConverter(Dat(10f, 0.5f, new[] { new object[] { "Force", "N", (byte)2, (byte)0, 0.5f }, new object[] { "Way", "mm", (byte)4, (byte)0, 1f } }, rows)).GetWG_Dataset();
      }

      private static void AssertVector(WG_Vector vector, string name, string unit, double[] values)
      {
         Assert.Equal(name, vector.Name);
         Assert.Equal(unit, vector.Unit);
         Assert.Equal(values, vector.Vector);
      }

      [Fact]
      public void DatConverterReadsImpliedXAndBigEndianXColumn()
      {
         // With a non-zero X step the reader adds an X vector named "Time" in "ms" as vector 0, so
         // two columns give three vectors: offset 10 plus 0.5 per row gives 10, 10.5, 11.
         WG_Dataset implied = ImpliedXDataset();
         Assert.Equal(3, implied.VectorCount);
         AssertVector(implied.GetVectorObject(0), "Time", "ms", new double[] { 10, 10.5, 11 });
         AssertVector(implied.GetVectorObject(1), "Force", "N", new double[] { -1, 1, 3 });
         AssertVector(implied.GetVectorObject(2), "Way", "mm", new double[] { 0, 1.5, 3 });

         // Column 0 holds X; big-endian ushort angle and short torque.
         byte[] rows = { 0x01, 0x00, 0xFF, 0xFE, 0x01, 0x02, 0x00, 0x03 };
         // With X step 0 the first column serves as X, so only two vectors come back. Big-endian
         // 0x01,0x00 and 0x01,0x02 read as ushort give 256 and 258; 0xFF,0xFE and 0x00,0x03 read
         // as short give -2 and 3.
         WG_Dataset stored = new WG_DATConverter(Dat(0f, 0f, new[] { new object[] { "Angle", "deg", (byte)3, (byte)1, 1f }, new object[] { "Torque", "Nm", (byte)2, (byte)1, 1f } }, rows)).GetWG_Dataset();
         Assert.Equal(2, stored.VectorCount);
         AssertVector(stored.GetVectorObject(0), "Angle", "deg", new double[] { 256, 258 });
         AssertVector(stored.GetVectorObject(1), "Torque", "Nm", new double[] { -2, 3 });
         Assert.Equal(DataOrigin.Serial, stored.Origin);
      }

      [Fact]
      public void KxmlRoundTripKeepsVectorsAndVerifyDataRefusesWrongCounts()
      {
         // Same rows as ImpliedXDataset: shorts -2, 2, 6 scaled by 0.5 and floats 0, 1.5, 3.
         byte[] rows = new byte[3 * 6];
         for (int i = 0; i < 3; i++)
         {
            BitConverter.GetBytes((short)(i * 4 - 2)).CopyTo(rows, i * 6);
            BitConverter.GetBytes(1.5f * i).CopyTo(rows, i * 6 + 2);
         }
         WG_DATConverter dat = new WG_DATConverter(Dat(10f, 0.5f, new[] { new object[] { "Force", "N", (byte)2, (byte)0, 0.5f }, new object[] { "Way", "mm", (byte)4, (byte)0, 1f } }, rows));
         string path = Path.Combine(Path.GetTempPath(), "zenbero-test.kxml");
         // Writes the KXML form of the .dat data to a temp file so that XML_Data and
         // WG_KXMLConverter can each read it back.
         dat.GetKXML_Data().SaveXML(path);

         XML_Data data = new XML_Data();
         data.ReadXML(path, ref data);
         Assert.True(data.VerifyData());
         // The six header bytes written by Dat come back as this date and time.
         Assert.Equal("2007-12-24", data.Wsk3Header.Date);
         Assert.Equal("12:30:45", data.Wsk3Header.Time);
         // The count includes the implied X axis, so two columns give three vectors.
         Assert.Equal(3, data.Wsk3Header.NumberOfVectors);

         // Reading the saved file through the KXML converter must give the same three vectors as
         // the .dat converter, with the origin now marking an XML file.
         WG_Dataset dataset = new WG_KXMLConverter(path).GetWG_Dataset();
         Assert.Equal(3, dataset.VectorCount);
         AssertVector(dataset.GetVectorObject(0), "Time", "ms", new double[] { 10, 10.5, 11 });
         AssertVector(dataset.GetVectorObject(1), "Force", "N", new double[] { -1, 1, 3 });
         AssertVector(dataset.GetVectorObject(2), "Way", "mm", new double[] { 0, 1.5, 3 });
         Assert.Equal(DataOrigin.FileXML, dataset.Origin);

         // One Y axis fewer than the header says, then one value too many on X.
         data.Vectors.Y_AxesList.RemoveAt(1);
         // The header still claims three vectors while only one Y axis is left, so VerifyData must
         // fail until SetNumberofYAxes brings the count back in line.
         data.SaveXML(path);
         data.ReadXML(path, ref data);
         Assert.False(data.VerifyData());
         data.SetNumberofYAxes(1);
         Assert.True(data.VerifyData());
         // Four X values against three values per Y axis breaks the length check again.
         data.WriteXAxisData(new float[] { 1, 2, 3, 4 }, "Time", "ms");
         Assert.False(data.VerifyData());
         File.Delete(path);
      }

      /// <summary>
      /// A shown control with two datasets (a rising and a falling line over X 0..10) in one
      /// panel; the form stays open until disposed.
      /// </summary>
      private static WG_GraphControl ShowControl(out Form form)
      {
         // Both datasets share the X values 0, 5, 10, so the full X range is 0..10 and the Y range
         // is 0..100.
         WG_Dataset rising = new WG_Dataset();
         rising.AddVector(new double[] { 0, 5, 10 }, 0, "Time", "ms");
         rising.AddVector(new double[] { 0, 50, 100 }, 0, "Force", "N");
         WG_Dataset falling = new WG_Dataset();
         falling.AddVector(new double[] { 0, 5, 10 }, 0, "Time", "ms");
         falling.AddVector(new double[] { 100, 50, 0 }, 0, "Force", "N");
         WG_GraphControl control = new WG_GraphControl();
         control.AddDatasets(new List<WG_Dataset> { rising, falling });
         // One mapping shared by both datasets, so both curves are drawn in the one panel 0.
         control.AddVectorMapping(new WG_VectorMapping(0, 1));
         control.Dock = DockStyle.Fill;
         form = new Form();
         form.Size = new Size(640, 480);
         form.Controls.Add(control);
         // The form is shown, refreshed and given a DoEvents pass so the control has laid out its
         // panes and has a real size before the tests use pixel coordinates.
         form.Show();
         control.Refresh();
         Application.DoEvents();
         return control;
      }

      private static Control Pane(WG_GraphControl control)
      {
         // The drawing pane is the first child of the control's first child; the mouse tests send
         // their events to it.
         return control.Controls[0].Controls[0];
      }

      private static void Mouse(Control pane, string method, MouseButtons button, PointF point)
      {
         // The mouse handlers are protected on Control, so they are found by reflection and called
         // with one click and no wheel delta; coordinates are truncated to whole pixels.
         typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pane, new object[] { new MouseEventArgs(button, 1, (int)point.X, (int)point.Y, 0) });
      }

      [Fact]
      public void PrintBitmapShowsCurvesWhereTheDataPutsThemAndTheScales()
      {
         Form form;
         WG_GraphControl control = ShowControl(out form);
         using (form)
         using (Bitmap bmp = control.CreatePrintBitmap(new Size(800, 600), Color.Black, Color.White, new PointF(96, 96)))
         {
            bmp.Save(Path.Combine(Path.GetTempPath(), "zenbero-print.png"));
            // The rising curve (first default colour) starts low and ends high, the falling one
            // (second colour, red) the other way round; ticks and labels are black.
            List<Point> rising = new List<Point>(), falling = new List<Point>();
            int black = 0;
            // The scan runs column by column and top to bottom within a column. So rising[0] is in
            // the leftmost column of that colour, and Find on that column gives its topmost pixel.
            // FindLast gives the bottom pixel of the rightmost column.
            for (int x = 0; x < bmp.Width; x++)
            {
               for (int y = 0; y < bmp.Height; y++)
               {
                  Color c = bmp.GetPixel(x, y);
                  if (c.ToArgb() == control.GraphColors[0].ToArgb()) rising.Add(new Point(x, y));
                  if (c.ToArgb() == control.GraphColors[1].ToArgb()) falling.Add(new Point(x, y));
                  // Any dark pixel counts here, so anti-aliased tick marks and label text add to
                  // the total as well.
                  if (c.R < 60 && c.G < 60 && c.B < 60) black++;
               }
            }
            Assert.True(rising.Count > 100 && falling.Count > 100);
            Point risingLeft = rising.Find(p => p.X == rising[0].X), risingRight = rising.FindLast(p => true);
            Point fallingLeft = falling.Find(p => p.X == falling[0].X), fallingRight = falling.FindLast(p => true);
            // Screen Y grows downward, so the rising curve's left end must lie at least 200 pixels
            // below its right end, and the falling curve the other way round.
            Assert.True(risingLeft.Y > risingRight.Y + 200);
            Assert.True(fallingLeft.Y < fallingRight.Y - 200);
            Assert.True(black > 500);
         }
      }

      [Fact]
      public void ZoomBySetZoomAndMouseDragAndReset()
      {
         Form form;
         WG_GraphControl control = ShowControl(out form);
         using (form)
         {
            // The returned rectangle has the smaller X as its left edge and the larger Y as its
            // top: X 2..6 gives X 2 and width 4, Y 20..80 gives Y 80 and height 60.
            control.SetZoom(0, 6, 2, 80, 20);
            Assert.Equal(new RectangleF(2, 80, 4, 60), control.GetZoom(0));
            // NaN leaves a bound as it was: the left edge moves to 1 while the right edge stays at
            // 6, giving width 5, and Y stays 80..20.
            control.SetZoom(0, 1, double.NaN, double.NaN, double.NaN);
            Assert.Equal(new RectangleF(1, 80, 5, 60), control.GetZoom(0));
            control.ResetZoom();
            // Reset returns to the full data range, X 0..10.
            Assert.Equal(0f, control.GetZoom(0).X);
            Assert.Equal(10f, control.GetZoom(0).Width);

            // A drag over the left half of the pane zooms to X 0..5.
            List<WG_EventArgsUserInteraction> events = new List<WG_EventArgsUserInteraction>();
            control.UserInteraction += (s, e) => events.Add(e);
            Control pane = Pane(control);
            Mouse(pane, "OnMouseDown", MouseButtons.Left, new PointF(0, 10));
            Mouse(pane, "OnMouseMove", MouseButtons.Left, new PointF(pane.Width / 4, 20));
            // The pane maps X pixels 0..Width-1 onto the zoomed range, so releasing at (Width-1)/2
            // after pressing at 0 selects data X 0..5. The asserts allow one decimal of rounding.
            Mouse(pane, "OnMouseUp", MouseButtons.Left, new PointF((pane.Width - 1) / 2f, pane.Height - 10));
            // A single zoom drag raises exactly one event, and that event reports a changed view
            // and no cursor change.
            Assert.True(events.Count == 1 && events[0].DisplayViewChanged && !events[0].GraphCursorChanged);
            Assert.Equal(0, control.GetZoom(0).X, 1);
            Assert.Equal(5, control.GetZoom(0).Width, 1);

            // A right click undoes the zoom, back to width 10, and raises a second view-changed
            // event.
            Mouse(pane, "OnMouseDown", MouseButtons.Right, new PointF(5, 5));
            Mouse(pane, "OnMouseUp", MouseButtons.Right, new PointF(5, 5));
            Assert.True(events.Count == 2 && events[1].DisplayViewChanged);
            Assert.Equal(10f, control.GetZoom(0).Width);
         }
      }

      [Fact]
      public void CursorsSetAddShiftRemoveAndClickOnNearestPoint()
      {
         Form form;
         WG_GraphControl control = ShowControl(out form);
         using (form)
         {
            control.SetCursor(0, 0, 0);
            control.MaxCursorPerPanel = 2;
            // Raising the limit to two first lets a second cursor be added next to the one at X 0.
            control.AddCursor(0, 10, 0);
            Assert.Equal(new double[] { 0, 10 }, control.GetCusor(0).ConvertAll(c => c.X));
            // Shifting by one moves the first cursor to the next data point, from X 0 to X 5.
            control.ShiftCursor(0, 0, 1);
            Assert.Equal(5, control.GetCusor(0)[0].X);
            control.RemoveCursor(0, 7);
            control.RemoveCursor(0, 1);
            // After both removal calls exactly one cursor is left.
            Assert.Single(control.GetCusor(0));

            // A left click near the middle point of the rising curve (5, 50) puts a cursor there.
            control.MaxCursorPerPanel = 1;
            control.MouseButtonGraphCursor = MouseButtons.Left;
            List<WG_EventArgsUserInteraction> events = new List<WG_EventArgsUserInteraction>();
            control.UserInteraction += (s, e) => events.Add(e);
            Control pane = Pane(control);
            RectangleF zoom = control.GetZoom(0);
            // Maps data point (5, 50) to pane pixels with the same scale as the drag test, then
            // offsets 2 pixels right and 2 pixels up. The click still lands on the nearest data
            // point, with names and units taken from the mapped X and Y vectors.
            PointF point = new PointF((5 - zoom.X) / zoom.Width * (pane.Width - 1) + 2, (zoom.Y - 50) / zoom.Height * (pane.Height - 1) - 2);
            Mouse(pane, "OnMouseDown", MouseButtons.Left, point);
            Mouse(pane, "OnMouseUp", MouseButtons.Left, point);
            Assert.True(events.Count == 1 && events[0].GraphCursorChanged);
            WG_Cursor cursor = Assert.Single(control.GetCusor(0));
            Assert.Equal(new object[] { 5.0, 50.0, "Time", "ms", "Force", "N" }, new object[] { cursor.X, cursor.Y, cursor.NameX, cursor.UnitX, cursor.NameY, cursor.UnitY });
         }
      }
   }
}
