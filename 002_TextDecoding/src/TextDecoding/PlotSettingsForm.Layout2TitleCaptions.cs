/*
 * Turns fixed byte arrays into caption strings by decoding them with UTF-7, UTF-8, or a code page
 * fetched from Support.StringTable.GetCodePage(18). The instance methods just forward to
 * ClearStatus, LoadSettings and ClearSelection.
 */
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Resources;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.EditorInput;

using AcadApp = Autodesk.AutoCAD.ApplicationServices.Application;

namespace TextDecoding
{
    public partial class PlotSettingsForm : Form
    {
        public static string GetUtf7Label()
        {
            // A new array is decoded on every call, so each call returns a fresh string.
            return System.Text.Encoding.UTF7.GetString(new byte[] {
                0x2B, 0x58, 0x69, 0x35, 0x53, 0x71, 0x51, 0x2D, 0x28, 0x2B, 0x41, 0x43, 0x59, 0x2D, 0x48, 0x29
            });
        }

        public static string GetCodePageText()
        {
            // The result depends on which code page entry 18 yields, and GetEncoding throws if
            // that page is unavailable.
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(new byte[] {
                0xBB, 0xB9, 0xD4, 0xAD, 0xC4, 0xAC, 0xC8, 0xCF, 0xC9, 0xE8, 0xD6, 0xC3
            });
        }

        public static string GetEncodedCaption()
        {
            // Shares entry 18 with GetCodePageText, so changing that entry changes both strings.
            return System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(new byte[] {
                0xD4, 0xA4, 0xC0, 0xC0, 0x28, 0x26, 0x50, 0x29
            });
        }

        public static string GetUtf8Value2()
        {
            return System.Text.Encoding.UTF8.GetString(new byte[] {
                0x24, 0x74, 0x68, 0x69, 0x73, 0x2E, 0x49, 0x63, 0x6F, 0x6E
            });
        }

        public static string GetUtf8Message()
        {
            // Invalid UTF-8 sequences would decode to replacement characters, not throw.
            return System.Text.Encoding.UTF8.GetString(new byte[] {
                0x43, 0x41, 0x44, 0xE6, 0x89, 0xB9, 0xE9, 0x87, 0x8F, 0xE6, 0x89, 0x93, 0xE5, 0x9B, 0xBE, 0xE7,
                0xB2, 0xBE, 0xE7, 0x81, 0xB5, 0xE4, 0xB8, 0x93, 0xE4, 0xB8, 0x9A, 0xE7, 0x89, 0x88, 0x37, 0x2E, 0x30
            });
        }

        public void ResetView2()
        {
            // Only wraps ClearStatus, so callers see the same behaviour.
            ClearStatus();
        }

        public void ReloadData()
        {
            LoadSettings();
        }

        public void ClearSelection3()
        {
            ClearSelection();
        }
    }
}
