/*
 * Turns images into PDF files with PdfSharp. The input can be a list of image files described by
 * JpgFile.Infos, a list of in-memory images, a DataSet of image bytes, or a single image file.
 * Each method creates a document, adds one page per usable image, draws the image through
 * XGraphics and saves to the given path. The file-list and single-file methods keep the aspect
 * ratio, centre the image and choose the page orientation from its shape. The in-memory and
 * DataSet methods stretch each image over a portrait page. GetEncoder supplies the JPEG codec used
 * when an image is re-encoded at a chosen quality.
 */
#region USINGS
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Data;
using CommonForm;
using GfxLib;
using ScannerLib;
#endregion

namespace PdfLib
{
    public class Images
    {
        #region METHODES

        /// <summary>
        /// Walks the installed codecs and returns the first one whose FormatID equals the format's
        /// Guid, or null when none matches.
        /// </summary>
        public static ImageCodecInfo GetEncoder(ImageFormat format)
        {
            foreach (ImageCodecInfo myImageCodecInfo in ImageCodecInfo.GetImageDecoders())
            {
                if (myImageCodecInfo.FormatID == format.Guid)
                {
                    return myImageCodecInfo;
                }
            }

            return null;
        }

        /// <summary>
        /// Groups the metadata type and the list type used by the file-list ToPdf method.
        /// </summary>
        public class JpgFile
        {
            public class Infos
            {
                public enum Orientation
                {
                    Portrait,
                    Landscape
                }
                /// <summary>
                /// Holds a name, an id, a file path and a pixel size. ImageOrientation and Ratio
                /// are both computed from ImageSize, so the size has to be set for them to mean
                /// anything.
                /// </summary>
                [Description("Nom de l'objet")]
                private string _Name = "Item";
                [Description("Identifiant")]
                private int _Id = -1;
                [Description("Nom du fichier")]
                private string _FileName = "";
                /// <summary>
                /// Defaults to 0 by 0, which Ratio turns into 0/0, giving NaN.
                /// </summary>
                [Description("Taille de l'image")]
                private Size _ImageSize = new Size(0, 0);

                public string Name
                {
                    get { return _Name; }
                    set { _Name = value; }
                }
                public int Id
                {
                    get { return _Id; }
                    set { _Id = value; }
                }
                public string FileName
                {
                    get { return _FileName; }
                    set { _FileName = value; }
                }
                public Size ImageSize
                {
                    get { return _ImageSize; }
                    set { _ImageSize = value; }
                }
                /// <summary>
                /// Landscape only when the image is strictly wider than tall; a square image counts
                /// as Portrait.
                /// </summary>
                [Description("Orientation de l'image")]
                public Orientation ImageOrientation
                {
                    get
                    {
                        if (ImageSize.Height < ImageSize.Width)
                        {
                            return Orientation.Landscape;
                        }
                        else
                        {
                            return Orientation.Portrait;
                        }
                    }
                    // Ignores any assignment, because the value is always computed from ImageSize.
                    set { }
                }
                /// <summary>
                /// Divides the shorter side by the longer, so any non-empty size gives a value
                /// between 0 and 1; 1500x1000 and 1000x1500 both give 0.667.
                /// </summary>
                [Description("ratio de la taille de l'image")]
                public double Ratio
                {
                    get
                    {
                        if (ImageSize.Height <= ImageSize.Width)
                        {
                            return (double)ImageSize.Height / ImageSize.Width;
                        }
                        else
                        {
                            return (double)ImageSize.Width / ImageSize.Height;
                        }
                    }
                    // Ignored, as with ImageOrientation.
                    set { }
                }

                public Infos()
                {

                }

                /// <summary>
                /// The parameters hide the private fields of the same names inside this
                /// constructor, so the body assigns through the public properties.
                /// </summary>
                public Infos(
                    int _Id,
                    string _Name,
                    string _FileName,
                    Size _ImageSize)
                {
                    Id = _Id;
                    FileName = _FileName;
                    Name = _Name;
                    ImageSize = _ImageSize;
                }
            }

            /// <summary>
            /// Entries added without an explicit id get Count + 1 at the moment they are added, so
            /// the first such entry gets id 1.
            /// </summary>
            public class List : List<Infos>
            {
                public void Add(string _FileName, Size _ImageSize)
                {
                    // The name is left empty; the id matches the entry's 1-based position only if
                    // every earlier entry was added the same way.
                    base.Add(new Infos(Count + 1, "", _FileName, _ImageSize));
                }

                public void Add(int _Id, string _Name, string _FileName, Size _ImageSize)
                {
                    base.Add(new Infos(_Id, _Name, _FileName, _ImageSize));
                }

                public void InsertAt(int _Index, string _FileName, Size _ImageSize)
                {
                    // Uses Count + 1 as the id even though the entry goes to _Index, so inserting
                    // at 0 into a list of 2 gives the new first entry id 3.
                    base.Insert(_Index, new Infos(Count + 1, "", _FileName, _ImageSize));
                }

                public void DeleteFiles()
                {
                    // Skips missing files and clears attributes such as read-only before deleting,
                    // since File.Delete fails on a read-only file. The entries themselves stay in
                    // the list.
                    foreach (Infos myInfos in this)
                    {
                        if (File.Exists(myInfos.FileName))
                        {
                            System.IO.File.SetAttributes(myInfos.FileName, FileAttributes.Normal);
                            System.IO.File.Delete(myInfos.FileName);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds one page per entry, oriented and sized from the entry's stored ImageSize rather
        /// than from the file. Any exception is shown in a message box and stops the run before
        /// Save, so no file is written.
        /// </summary>
        public static void ToPdf(JpgFile.List _ImageInfosList, string _PdfFileName)
        {
            // Show GaugeForm
            GaugeForm myGauge = new GaugeForm();

            try
            {
                #region GAUGEFORM PROCESS
                // The progress window is shown for the whole run and disposed in the finally block
                // whether or not an error occurs.
                myGauge.Text = "Construction du document PDF";
                myGauge.Pan_Top.Visible = true;
                myGauge.Lab_Info1.Visible = true;
                myGauge.Lab_Info2.Visible = false;
                myGauge.Pan_ProgressBar1.Visible = true;
                myGauge.Pan_Middle.Visible = false;
                myGauge.Pan_ProgressBar2.Visible = false;
                myGauge.Lab_Info3.Visible = false;
                myGauge.Lab_Info4.Visible = false;

                myGauge.ProgressBar1.Minimum = 0;
                // With N entries the bar runs from 0 to N-1. It is incremented before each image,
                // so with 3 images it reads 1, then 2, then stays at 2.
                myGauge.ProgressBar1.Maximum = _ImageInfosList.Count - 1;
                myGauge.ProgressBar1.Value = 0;

                myGauge.Show();
                myGauge.Refresh();
                #endregion

                // An empty list writes no file, although the progress window is still shown and
                // closed.
                if (_ImageInfosList.Count > 0)
                {
                    // Create a new PDF document
                    PdfSharp.Pdf.PdfDocument myPdfDocument = new PdfSharp.Pdf.PdfDocument();

                    foreach (JpgFile.Infos myInfos in _ImageInfosList)
                    {
                        #region GAUGEFORM PROCESS
                        // The guard is needed because setting Value above Maximum throws.
                        if (myGauge.ProgressBar1.Value < myGauge.ProgressBar1.Maximum)
                        {
                            myGauge.ProgressBar1.Value++;
                        }
                        #endregion

                        // Lets the progress window repaint and handle input between pages, because
                        // the loop runs on the UI thread.
                        Application.DoEvents();

                        // Create an empty page
                        PdfSharp.Pdf.PdfPage myPdfPage = myPdfDocument.AddPage();

                        // The orientation is set before the page Width and Height are read below,
                        // and the fit calculation uses those values.
                        if (myInfos.ImageOrientation == JpgFile.Infos.Orientation.Portrait)
                        {
                            myPdfPage.Orientation = PdfSharp.PageOrientation.Portrait;
                        }
                        else
                        {
                            myPdfPage.Orientation = PdfSharp.PageOrientation.Landscape;
                        }

                        // The image is loaded from FileName but sized from the stored ImageSize,
                        // so both must describe the same picture for the proportions to come out
                        // right.
                        using (PdfSharp.Drawing.XImage myPdfImage = PdfSharp.Drawing.XImage.FromFile(myInfos.FileName))
                        {
                            using (PdfSharp.Drawing.XGraphics myPdfGraphics = PdfSharp.Drawing.XGraphics.FromPdfPage(myPdfPage))
                            {
                                double X = 0;
                                double Y = 0;
                                double W = (double)myPdfPage.Width;
                                double H = (double)myPdfPage.Height;

                                // A tall image fills the page height and its width is height times
                                // Ratio, unless that is wider than the page, in which case it fills
                                // the width. A wide image fills the width instead, or the height if
                                // it would be too tall. For example, a
                                // 1000x1500 image on a 595x842 page gets W = 561 and X = 17.
                                if (myInfos.ImageSize.Height >= myInfos.ImageSize.Width)
                                {
                                    H = (double)myPdfPage.Height;
                                    W = (double)myPdfPage.Height * myInfos.Ratio;
                                    if (W > (double)myPdfPage.Width)
                                    {
                                        W = (double)myPdfPage.Width;
                                        H = (double)myPdfPage.Width / myInfos.Ratio;
                                    }
                                }
                                else
                                {
                                    W = (double)myPdfPage.Width;
                                    H = (double)myPdfPage.Width * myInfos.Ratio;
                                    if (H > (double)myPdfPage.Height)
                                    {
                                        H = (double)myPdfPage.Height;
                                        W = (double)myPdfPage.Height / myInfos.Ratio;
                                    }
                                }
                                // Centres the image on the page; in the 1000x1500 example H stays
                                // 842, so Y is 0.
                                X = ((double)myPdfPage.Width - W) / 2;
                                Y = ((double)myPdfPage.Height - H) / 2;

                                myPdfGraphics.DrawImage(myPdfImage, new PdfSharp.Drawing.XRect(X, Y, W, H));
                            }
                        }
                    }

                    // Save the document
                    myPdfDocument.Save(_PdfFileName);
                }
            }
            catch (Exception ex)
            {
                // Display the error
                MessageBox.Show(ex.Message, "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                myGauge.Dispose();
            }
        }

        /// <summary>
        /// The in-memory counterpart of JpgFile.List, holding Image objects for the first ToPdf_
        /// method; Add(Image) gives each entry the id Count + 1.
        /// </summary>
        public class List : List<Item>
        {
            public void Add(Image _Image)
            {
                base.Add(new Item(Count + 1, "", _Image));
            }

            public void Add(int _Id, string _Name, Image _Image)
            {
                base.Add(new Item(_Id, _Name, _Image));
            }
        }

        /// <summary>
        /// Pairs an image with an id and a name; the default constructor leaves Image null, Id at
        /// -1 and Name as "Item".
        /// </summary>
        public class Item
        {


            [Description("Nom de l'objet")]
            private string _Name = "Item";
            [Description("Identifiant")]
            private int _Id = -1;
            [Description("Image")]
            private Image _Image;

            public string Name
            {
                get { return _Name; }
                set { _Name = value; }
            }
            public int Id
            {
                get { return _Id; }
                set { _Id = value; }
            }
            public Image Image
            {
                get { return _Image; }
                set { _Image = value; }
            }

            public Item()
            {

            }

            public Item(int _Id, string _Name, Image _Image)
            {
                Id = _Id;
                Image = _Image;
                Name = _Name;
            }
        }

        /// <summary>
        /// Empties the list as it goes: each entry is removed from the front after use, so the
        /// caller's list is empty on return. Each image is re-encoded as JPEG at the default
        /// quality and stretched over a full portrait page, ignoring its aspect ratio. Exceptions
        /// reach the caller.
        /// </summary>
        public static void ToPdf_(ref List _ImageList, string _PdfFileName)
        {


            if (_ImageList.Count > 0)
            {
                // Create a new PDF document
                PdfSharp.Pdf.PdfDocument myPdfDocument = new PdfSharp.Pdf.PdfDocument();

                do
                {
                    // Null entries and zero-width images produce no page but are still removed
                    // from the list.
                    if (_ImageList[0] != null && _ImageList[0].Image.Width > 0)
                    {
                        // Create an empty page
                        PdfSharp.Pdf.PdfPage myPdfPage = myPdfDocument.AddPage();

                        myPdfPage.Orientation = PdfSharp.PageOrientation.Portrait;

                        // The JPEG is written from a new Bitmap copy, so the caller's Image itself
                        // is not saved or changed.
                        using (Bitmap myBitmap = new Bitmap(_ImageList[0].Image))
                        {
                            using (MemoryStream myMemoryStream = new MemoryStream())
                            {
                                myBitmap.Save(myMemoryStream, ImageFormat.Jpeg);
                                // Rewinds the stream so XImage reads the JPEG from its start.
                                myMemoryStream.Position = 0;

                                // Get an XImage object
                                using (PdfSharp.Drawing.XImage myPdfImage = PdfSharp.Drawing.XImage.FromStream(myMemoryStream))
                                {
                                    // Get an XGraphics object for drawing
                                    using (PdfSharp.Drawing.XGraphics myPdfGraphics = PdfSharp.Drawing.XGraphics.FromPdfPage(myPdfPage))
                                    {
                                        // Draw the image
                                        myPdfGraphics.DrawImage(myPdfImage, new PdfSharp.Drawing.XRect(0, 0, (double)myPdfPage.Width, (double)myPdfPage.Height));
                                    }
                                }

                            }
                        }

                    }

                    _ImageList.RemoveAt(0);

                } while (_ImageList.Count > 0);

                // Save the document
                myPdfDocument.Save(_PdfFileName);
            }
        }


        /// <summary>
        /// Reads the "Img" byte-array column of the first table and adds one stretched portrait
        /// page for each non-empty image, re-encoded as JPEG at quality 100.
        /// </summary>
        public static void ToPdf_(DataSet _DataSet, string _PdfFileName)
        {
            if (_DataSet.Tables[0].Rows.Count > 0)
            {
                // Create a new PDF document
                PdfSharp.Pdf.PdfDocument myPdfDocument = new PdfSharp.Pdf.PdfDocument();

                foreach (DataRow myDataRow in _DataSet.Tables[0].Rows)
                {
                    // Rows whose image is null or zero-length are skipped and get no page.
                    if (myDataRow["Img"] == DBNull.Value || ((Byte[])myDataRow["Img"]).Length == 0) { continue; }

                    // Create an empty page
                    PdfSharp.Pdf.PdfPage myPdfPage = myPdfDocument.AddPage();

                    myPdfPage.Orientation = PdfSharp.PageOrientation.Portrait;

                    // Get an XGraphics object for drawing
                    PdfSharp.Drawing.XGraphics myPdfGraphics = PdfSharp.Drawing.XGraphics.FromPdfPage(myPdfPage);

                    Bitmap vBm = new Bitmap(new MemoryStream((Byte[])myDataRow["Img"]));
                    // Get the encoder for JPEG type files.
                    ImageCodecInfo myI = GetEncoder(ImageFormat.Jpeg);
                    // Set the encoder quality.
                    Encoder encoder = Encoder.Quality;
                    // Set up a parameters object to pass to Save and give it the encoder and quality to use when saving the image.
                    EncoderParameters myE = new EncoderParameters(1);
                    // 100 is the top of the 0 to 100 JPEG quality scale.
                    EncoderParameter pE = new EncoderParameter(encoder, (long)100);
                    myE.Param[0] = pE;
                    MemoryStream ms = new MemoryStream();
                    vBm.Save(ms, myI, myE);
                    // The stream is rewound before drawing, and the Bitmap is disposed once its
                    // JPEG copy exists.
                    ms.Position = 0;
                    vBm.Dispose();

                    // Get an XImage object
                    myPdfGraphics.DrawImage(PdfSharp.Drawing.XImage.FromStream(ms), new PdfSharp.Drawing.XRect(0, 0, (double)myPdfPage.Width, (double)myPdfPage.Height));
                    ms.Dispose();
                }

                // Save the document
                if (myPdfDocument.PageCount > 0)
                {
                    // Reached only when at least one row produced a page, so a table holding only
                    // empty images writes no file.
                    myPdfDocument.Save(_PdfFileName);
                }
            }
        }

        /// <summary>
        /// Turns one image file into a single-page PDF. It first shrinks the image so its longer
        /// side fits ScannerLib.Config.AppScannerSettings.MaxWidth, then re-encodes it as JPEG,
        /// then fits and centres it on the page.
        /// </summary>
        public static void ToPdf(string _ImageFileName, string _PdfFileName)
        {
            int W = 0;
            int H = 0;

            #region CALCUL TAILLE IMAGE
            // Opens the file only to read its size and releases it before the image is loaded
            // again below.
            using (Bitmap test = new Bitmap(_ImageFileName))
            {
                W = test.Width;
                H = test.Height;

                int maxDimTmp = ScannerLib.Config.AppScannerSettings.MaxWidth;

                // Scales the longer side down to the limit and keeps the proportions; with a limit
                // of 1500, a 3000x2000 image becomes 1500x1000. Images within the limit keep their
                // size.
                if (W > maxDimTmp || H > maxDimTmp)
                {
                    if (W > H)
                    {
                        // Uses decimal arithmetic and then a cast, which truncates; the tall
                        // branch goes through Convert.ToInt32, which rounds.
                        H = (int)((decimal)maxDimTmp * H / W);
                        W = maxDimTmp;
                    }
                    else if (H > W)
                    {
                        W = System.Convert.ToInt32((float)maxDimTmp * (float)W / H);
                        H = maxDimTmp;
                    }
                    else
                    {
                        // A square image larger than the limit becomes limit by limit.
                        W = maxDimTmp;
                        H = maxDimTmp;
                    }
                }
            }
            #endregion


            // Sets up the re-encode with the JPEG codec and the configured JPEG quality, capped at
            // 80: a setting of 95 gives 80, and 60 stays 60.
            ImageCodecInfo myImageCodecInfo = GetEncoder(ImageFormat.Jpeg);

            // Create an Encoder object based on the GUID for the Quality parameter.
            Encoder myEncoder = Encoder.Quality;

            // encoder parameters.
            EncoderParameters myEncoderParameters = new EncoderParameters(1);

            // parameter
            myEncoderParameters.Param[0] = new EncoderParameter(myEncoder, (long)(ScannerLib.Config.AppScannerSettings.JpegQuality < 80 ? ScannerLib.Config.AppScannerSettings.JpegQuality : 80));

            // Save the bitmap as JPEG into a stream with quality level.
            using (System.Drawing.Image srcImage = System.Drawing.Image.FromFile(_ImageFileName))
            using (Bitmap testR = new Bitmap(srcImage, new Size(W, H)))
            {
                using (MemoryStream test = new MemoryStream())
                {
                    testR.Save(test, myImageCodecInfo, myEncoderParameters);
                    test.Position = 0;

                    // Create a new PDF document
                    PdfSharp.Pdf.PdfDocument myPdfDocument = new PdfSharp.Pdf.PdfDocument();

                    // Create an empty page
                    PdfSharp.Pdf.PdfPage myPdfPage = myPdfDocument.AddPage();

                    // A square image gets a portrait page, which matches the H >= W branch of the
                    // fit below.
                    if (H >= W)
                    {
                        myPdfPage.Orientation = PdfSharp.PageOrientation.Portrait;
                    }
                    else
                    {
                        myPdfPage.Orientation = PdfSharp.PageOrientation.Landscape;
                    }
                    // Get an XImage object
                    using (PdfSharp.Drawing.XImage myPdfImage = PdfSharp.Drawing.XImage.FromStream(test))
                    {
                        // Get an XGraphics object for drawing
                        using (PdfSharp.Drawing.XGraphics myPdfGraphics = PdfSharp.Drawing.XGraphics.FromPdfPage(myPdfPage))
                        {
                            // Draw the image
                            double X = 0;
                            double Y = 0;
                            double W2 = (double)myPdfPage.Width;
                            double H2 = (double)myPdfPage.Height;

                            // The same fit as in the file-list method, but computed from the
                            // scaled W and H. A tall image takes the page height, with width H2
                            // times W/H, and falls back to the page width if that is too wide.
                            if (H >= W)
                            {
                                H2 = (double)myPdfPage.Height;
                                W2 = (double)myPdfPage.Height * ((double)W / (double)H);
                                if (W2 > (double)myPdfPage.Width)
                                {
                                    W2 = (double)myPdfPage.Width;
                                    H2 = (double)myPdfPage.Width * ((double)H / (double)W);
                                }
                            }
                            else
                            {
                                W2 = (double)myPdfPage.Width;
                                H2 = (double)myPdfPage.Width * ((double)H / (double)W);
                                if (H2 > (double)myPdfPage.Height)
                                {
                                    H2 = (double)myPdfPage.Height;
                                    W2 = (double)myPdfPage.Height * ((double)W / (double)H);
                                }
                            }
                            X = ((double)myPdfPage.Width - W2) / 2;
                            Y = ((double)myPdfPage.Height - H2) / 2;

                            myPdfGraphics.DrawImage(myPdfImage, new PdfSharp.Drawing.XRect(X, Y, W2, H2));
                        }
                    }
                    // Save the document
                    myPdfDocument.Save(_PdfFileName);

                    test.Close();
                }
            }
            // Disposed after the using blocks end, because only Save needs the encoder parameters.
            myEncoderParameters.Dispose();

        }

        #endregion
    }
}
