// Stand-in for the OPOS line display control object, its service object and the display, a plain
// stand-in of DeviceRows x DeviceColumns characters that prints its rows to standard output after
// each change.
using System;
using OposControl_CCO;

namespace OposLineDisplay_CCO
{
    /// <summary>
    /// Keeps only the characters written. DisplayText and DisplayTextAt accept an Attribute from 0
    /// to 3 but never apply it, so there is no blinking or reverse text as on an OPOS display.
    /// CharacterSet takes any value, where the OPOS control allows only those in its character set
    /// list.
    /// </summary>
    public class OPOSLineDisplayClass : OPOSControl
    {
        private const int DISP_ST_UP = 1;
        private const int DISP_ST_DOWN = 2;
        private const int DISP_ST_LEFT = 3;
        private const int DISP_ST_RIGHT = 4;

        private char[,] text;

        public OPOSLineDisplayClass() : base("LineDisplay")
        {
            DeviceRows = 2;
            DeviceColumns = 20;
            DeviceBrightness = 100;
            CursorUpdate = true;
            CharacterSet = 437;
            text = Blank();
        }

        public int DeviceRows { get; private set; }
        public int DeviceColumns { get; private set; }
        public int DeviceWindows { get; private set; }
        /// <summary>
        /// Fixed at 100 and not settable from outside, unlike the OPOS property, which is
        /// read-write and dims the display.
        /// </summary>
        public int DeviceBrightness { get; private set; }
        public int Columns { get { return DeviceColumns; } }
        public int CursorRow { get; set; }
        public int CursorColumn { get; set; }
        public int CursorType { get; set; }
        public bool CursorUpdate { get; set; }
        public int BlinkRate { get; set; }
        public int CharacterSet { get; set; }

        /// <summary>
        /// Writes at the cursor and moves it on, wrapping to the next row; what passes the last
        /// character is dropped.
        /// </summary>
        public int DisplayText(string Data, int Attribute)
        {
            return DisplayTextAt(CursorRow, CursorColumn, Data, Attribute);
        }

        public int DisplayTextAt(int Row, int Column, string Data, int Attribute)
        {
            int rc = Ready();
            if (rc != OPOS_SUCCESS)
            {
                return rc;
            }
            if (Row < 0 || Row >= DeviceRows || Column < 0 || Column >= DeviceColumns || Attribute < 0 || Attribute > 3)
            {
                return Result(OPOS_E_ILLEGAL);
            }
            int at = Row * DeviceColumns + Column;
            foreach (char c in Data)
            {
                if (at < DeviceRows * DeviceColumns)
                {
                    text[at / DeviceColumns, at % DeviceColumns] = c;
                    at++;
                }
            }
            if (CursorUpdate)
            {
                at = Math.Min(at, DeviceRows * DeviceColumns - 1);
                CursorRow = at / DeviceColumns;
                CursorColumn = at % DeviceColumns;
            }
            return Show();
        }

        public int ClearText()
        {
            int rc = Ready();
            if (rc != OPOS_SUCCESS)
            {
                return rc;
            }
            text = Blank();
            CursorRow = CursorColumn = 0;
            return Show();
        }

        /// <summary>
        /// Moves the text Units rows up or down, or Units columns left or right; what moves off
        /// the display is lost and blanks come in.
        /// </summary>
        public int ScrollText(int Direction, int Units)
        {
            int rc = Ready();
            if (rc != OPOS_SUCCESS)
            {
                return rc;
            }
            if (Direction < DISP_ST_UP || Direction > DISP_ST_RIGHT || Units < 0)
            {
                return Result(OPOS_E_ILLEGAL);
            }
            int dRow = Direction == DISP_ST_UP ? Units : Direction == DISP_ST_DOWN ? -Units : 0;
            int dColumn = Direction == DISP_ST_LEFT ? Units : Direction == DISP_ST_RIGHT ? -Units : 0;
            char[,] moved = Blank();
            for (int r = 0; r < DeviceRows; r++)
            {
                for (int c = 0; c < DeviceColumns; c++)
                {
                    int fromRow = r + dRow, fromColumn = c + dColumn;
                    if (fromRow >= 0 && fromRow < DeviceRows && fromColumn >= 0 && fromColumn < DeviceColumns)
                    {
                        moved[r, c] = text[fromRow, fromColumn];
                    }
                }
            }
            text = moved;
            return Show();
        }

        /// <summary>
        /// One row of the display as it stands.
        /// </summary>
        private string RowText(int Row)
        {
            char[] row = new char[DeviceColumns];
            for (int c = 0; c < DeviceColumns; c++)
            {
                row[c] = text[Row, c];
            }
            return new string(row);
        }

        private char[,] Blank()
        {
            char[,] blank = new char[DeviceRows, DeviceColumns];
            for (int r = 0; r < DeviceRows; r++)
            {
                for (int c = 0; c < DeviceColumns; c++)
                {
                    blank[r, c] = ' ';
                }
            }
            return blank;
        }

        private int Show()
        {
            for (int r = 0; r < DeviceRows; r++)
            {
                Console.WriteLine("LineDisplay {0} |{1}|", DeviceName, RowText(r));
            }
            return Result(OPOS_SUCCESS);
        }
    }
}
