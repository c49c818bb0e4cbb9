/*
 * Debug output helpers: formatted lines go to one shared StreamWriter, along with a local
 * timestamp and hex dumps of byte buffers.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;


namespace NetProtocol
{
	/// <summary>
	/// debug tools
	/// </summary>
    public static class msgbase
    {
        private static StreamWriter m_pDebugFileStreamWriter = null;

        public static StreamWriter DebugFileStreamWriter { get => m_pDebugFileStreamWriter; set => m_pDebugFileStreamWriter = value; }
        
        public static void PRINT(string format, params object[] values)
        {
            // The assert acts only in DEBUG builds. Otherwise a null writer makes WriteLine throw
            // NullReferenceException, so set DebugFileStreamWriter before any print.
            Debug.Assert(null != DebugFileStreamWriter);
            DebugFileStreamWriter.WriteLine(format, values); // 实际写打印信息
        }

        public static string GetCurDateTimeStr()
        {
            // 'g' is the current culture's short date plus short time pattern.
            return DateTime.Now.GetDateTimeFormats('g')[0];
        }
        public static void PrintBin(byte[] buffer, int iLength)
        {
            // Dumps 1 to 4096 bytes, 16 per row, each row prefixed by a 1-based row number. For
            // example, 20 bytes give row 0001> with 16 bytes and row 0002> with 4.
            if ((iLength <= 0) || (iLength > 4096) || null == buffer)
            {
                return;
            }
            StringBuilder sb = new StringBuilder(iLength / 2);
            string Text;
            int i;
            for (i = 0; i < iLength; i++)
            {
                if (i % 16 == 0)
                {
                    Text = string.Format("\n{0:D4}>", (i / 16) + 1);
                    sb.Append(Text);
                }
                Text = string.Format("{0:X2} ", buffer[i]);
                sb.Append(Text);
            }
            sb.AppendLine();
            PRINT("Print Hex:{0}", sb.ToString());
        }
    }
}
