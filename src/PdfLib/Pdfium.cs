/*
 * Renders the first page of a PDF file into a thumbnail image using PdfiumViewer and
 * GfxLib.Images.ResizeInRect.
 */
#region USINGS
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using GfxLib;
#endregion

namespace PdfLib
{
    public class Pdfium
    {

        #region METHODES

        public static Image GetThumbnail(Color _BackColor, int _Width, int _Height, string _FileName)
        {
            Image myThumbnail = null;

            // Only an existing file whose extension reads PDF in any case, such as "a.pdf", is
            // rendered; anything else returns null.
            if (File.Exists(_FileName) && Path.GetExtension(_FileName).ToUpper().Replace(".", "") == "PDF")
            {
                Stream myFs = null;
                PdfiumViewer.PdfViewer pv = new PdfiumViewer.PdfViewer();

                try
                {
                    // FileShare.ReadWrite lets the file be read while another process has it open
                    // for writing.
                    myFs = new System.IO.FileStream(_FileName, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite);
                    pv.Document = PdfiumViewer.PdfDocument.Load(myFs);
                    // Renders page 0 as a _Width square, then fits it into _Width by _Height.
                    myThumbnail = GfxLib.Images.ResizeInRect(pv.Document.Render(0, _Width, _Width, false), _Width, _Height);
                }
                catch (System.Exception vEx)
                {
                    // On failure the message is shown and null is returned.
                    MessageBox.Show(vEx.Message, "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                pv.Dispose();
                if (myFs != null)
                {
                    myFs.Close();
                    myFs.Dispose();
                }
            }

            return myThumbnail;
        }



        #endregion





    }
}
