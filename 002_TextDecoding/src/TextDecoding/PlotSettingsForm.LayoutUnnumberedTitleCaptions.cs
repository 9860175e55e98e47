/*
 * Each static helper builds a fixed byte array and turns it into a string with a .NET encoding.
 * The code page comes from Support.StringTable.GetCodePage by index, except in the one helper that
 * uses UTF-32. Several helpers build their buffer in two steps. A head segment is copied in only
 * when Support.StringTable.IsFeatureEnabled for a given id does not return true, and a tail
 * segment is then written straight after it. The methods share no state and need no call order.
 */
using System;
using System.Windows.Forms;

namespace TextDecoding
{
    public partial class PlotSettingsForm : global::System.Windows.Forms.Form
    {
        public static string GetWebsiteUrl()
        {
            byte[] data = null;
            // data stays null unless this check returns something other than true, and the tail
            // loop below indexes into data, so the method relies on this branch running.
            if ((Support.StringTable.IsFeatureEnabled(4560) != true))
            {
                // The 60 bytes hold the 22-byte head at offsets 0–21 and the 38-byte tail at
                // 22–59, so the buffer is filled exactly with no leftover zero bytes.
                data = new byte[60];
                new byte[]  
                {104, 0, 
                    116, 0, 
                    116, 0, 
                    112, 0, 
                    58, 0, 
                    47, 0, 
                    47, 0, 
                    119, 0, 
                    119, 0, 
                    119, 0, 
                    46, 0}.CopyTo(data, 0);
            }
            var tail =  new byte[]  
            {112, 0, 
                108, 0, 
                111, 0, 
                116, 0, 
                118, 0, 
                101, 0, 
                110, 0, 
                100, 0, 
                111, 0, 
                114, 0, 
                46, 0, 
                101, 0, 
                120, 0, 
                97, 0, 
                109, 0, 
                112, 0, 
                108, 0, 
                101, 0, 
                47, 0};
            // The starting offset of 22 equals the head length, and the last write lands at 22 +
            // 37 = 59, the final index.
            for (int i = 0; i < tail.Length; i++)
            {
                data[22 + i] = tail[i];
            }
            // The same bytes decode to different text under different code pages, so the result
            // depends on what GetCodePage returns for index 0.
            return global::System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(data);
        }
        
        public static string DecodeUtf32Text()
        {
            var data = new byte[]  
            {110, 120, 0, 0, 154, 91, 0, 0};
            // Encoding.UTF32 reads 4-byte units with the low byte first, so these 8 bytes are read
            // as two 32-bit units.
            return global::System.Text.Encoding.UTF32.GetString(data);
        }
        
        public static string DecodeCodePageA()
        {
            var data = new byte[]  
            {200, 161, 207, 251};
            return global::System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(data);
        }
        
        public static string DecodeCodePageB()
        {
            byte[] data = null;
            // This follows the same two-step pattern with a 12-byte buffer: a 6-byte head at
            // offsets 0–5 and a 6-byte tail written from offset 6.
            if ((Support.StringTable.IsFeatureEnabled(4564) != true))
            {
                data = new byte[12];
                new byte[]  
                {46, 94, 169, 82, 40, 0}.CopyTo(data, 0);
            }
            var tail =  new byte[]  
            {38, 0, 
                72, 0, 
                41, 0};
            for (int i = 0; i < tail.Length; i++)
            {
                data[6 + i] = tail[i];
            }
            // This method decodes with code page index 0, while DecodeCodePageC through F use
            // index 18.
            return global::System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(0)).GetString(data);
        }
        
        public static string DecodeCodePageC()
        {
            byte[] data = null;
            if ((Support.StringTable.IsFeatureEnabled(4568) != true))
            {
                data = new byte[12];
                new byte[]  
                {187, 185, 212, 173, 196, 172}.CopyTo(data, 0);
            }
            var tail =  new byte[]  
            {200, 207, 201, 232, 214, 195};
            for (int i = 0; i < tail.Length; i++)
            {
                data[6 + i] = tail[i];
            }
            // Here both 6-byte segments are read as one 12-byte sequence, so a multi-byte
            // character could span the join at offset 6.
            return global::System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(data);
        }
        
        public static string DecodeCodePageD()
        {
            var data = new byte[]  
            {212, 164, 192, 192, 40, 38, 80, 41};
            // This array is fixed and skips the feature check, so the method has no null path.
            return global::System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(data);
        }
        
        public static string DecodeCodePageE()
        {
            var data = new byte[]  
            {36, 116, 104, 105, 115, 46, 73, 99, 111, 110};
            return global::System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(data);
        }
        
        public static string DecodeCodePageF()
        {
            byte[] data = null;
            // The buffer is 24 bytes: a 12-byte head at offsets 0–11 and a 12-byte tail at 12–23.
            if ((Support.StringTable.IsFeatureEnabled(4572) != true))
            {
                data = new byte[24];
                new byte[]  
                {67, 65, 68, 197, 250, 193, 191, 180, 242, 205, 188, 190}.CopyTo(data, 0);
            }
            var tail =     new byte[]  
            {171, 193, 233, 215, 168, 210, 181, 176, 230, 55, 46, 48};
            for (int i = 0; i < tail.Length; i++)
            {
                data[12 + i] = tail[i];
            }
            return global::System.Text.Encoding.GetEncoding(Support.StringTable.GetCodePage(18)).GetString(data);
        }
    }
}
