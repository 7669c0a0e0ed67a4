// Stand-in for the fingerprint scanner (the capture device behind
// Weltadex.PCV.Business.AFIS.ASWrapper.FingerCaptureDevice) that LorraVan Enterprise captures prints with.
// The real scanner and its driver cannot be had; this one is always connected, reports a driver version and
// yields a generated fingerprint-like image (PNG) for every capture. In the running program (called on the
// thread of its open forms) it first asks the operator to place a finger, and Cancel gives no print, as the real
// scanner's capture window does; that is how a continuous capture ends. It is compiled into LorraVan.SDLib.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;

namespace Weltadex.PCV.Business.AFIS.ASWrapper
{
   /// <summary>
   /// The fingerprint scanner attached to this computer.
   /// </summary>
   public class FingerCaptureDevice
   {
      private static readonly Random _random = new Random();

      /// <summary>
      /// True when a scanner is attached.
      /// </summary>
      public bool Connected
      {
         get { return true; }
      }

      /// <summary>
      /// Version of the installed scanner driver.
      /// </summary>
      public string DriverVersion
      {
         get { return "1.0.0.0"; }
      }

      /// <summary>
      /// Takes one print and returns it as PNG image bytes; each capture gives a different print.
      /// Null when the operator cancels the capture.
      /// </summary>
      public byte[] Capture()
      {
         if (System.Windows.Forms.Application.OpenForms.Count > 0 && !System.Windows.Forms.Application.OpenForms[0].InvokeRequired
             && System.Windows.Forms.MessageBox.Show("Place a finger on the scanner and press OK to take the print.\r\nCancel stops capturing.",
                "Fingerprint scanner", System.Windows.Forms.MessageBoxButtons.OKCancel) != System.Windows.Forms.DialogResult.OK)
            return null;

         int vSeed;
         lock (_random)
            vSeed = _random.Next();
         Random vRandom = new Random(vSeed);

         using (Bitmap vBitmap = new Bitmap(256, 320))
         using (Graphics vGraphics = Graphics.FromImage(vBitmap))
         {
            vGraphics.SmoothingMode = SmoothingMode.AntiAlias;
            vGraphics.Clear(Color.White);

            // Ridges: ellipses around a core point, slightly skewed per print.
            float vCoreX = 110 + vRandom.Next(36);
            float vCoreY = 140 + vRandom.Next(40);
            float vStretch = 1.2f + (float)vRandom.NextDouble() * 0.4f;
            using (Pen vPen = new Pen(Color.FromArgb(40, 40, 40), 3f))
            {
               for (int i = 1; i < 40; i++)
               {
                  float vWidth = i * 9f + vRandom.Next(3);
                  float vHeight = vWidth * vStretch;
                  vGraphics.DrawEllipse(vPen, vCoreX - vWidth / 2, vCoreY - vHeight / 2, vWidth, vHeight);
               }
            }

            // Outside the finger the scanner sees nothing.
            using (GraphicsPath vFinger = new GraphicsPath())
            using (Region vOutside = new Region(new Rectangle(0, 0, 256, 320)))
            {
               vFinger.AddEllipse(16, 8, 224, 304);
               vOutside.Exclude(vFinger);
               vGraphics.FillRegion(Brushes.White, vOutside);
            }

            using (MemoryStream vStream = new MemoryStream())
            {
               vBitmap.Save(vStream, ImageFormat.Png);
               return vStream.ToArray();
            }
         }
      }
   }
}
