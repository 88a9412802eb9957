// Stand-in for GemBox.ExcelLite (a spreadsheet library that is not served here): the members that
// MonitorClient's list exports call (ExcelFile, Worksheets.Add, Cells[row, col].Value,
// .Style.Font.Color, SaveXls), handing the work to NPOI's HSSF workbook, so a saved file is a real .xls.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;

namespace GemBox.ExcelLite
{
    public class ExcelFile
    {
        private readonly HSSFWorkbook workbook = new HSSFWorkbook();

        public ExcelFile()
        {
            Worksheets = new ExcelWorksheetCollection(workbook);
        }

        public ExcelWorksheetCollection Worksheets { get; private set; }

        /// <summary>Writes the workbook to a file in the Excel 97-2003 format.</summary>
        public void SaveXls(string fileName)
        {
            using (FileStream stream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            {
                workbook.Write(stream);
            }
        }
    }

    public class ExcelWorksheetCollection
    {
        private readonly HSSFWorkbook workbook;

        internal ExcelWorksheetCollection(HSSFWorkbook workbook)
        {
            this.workbook = workbook;
        }

        public ExcelWorksheet Add(string name)
        {
            return new ExcelWorksheet(workbook, workbook.CreateSheet(name));
        }
    }

    public class ExcelWorksheet
    {
        internal ExcelWorksheet(HSSFWorkbook workbook, ISheet sheet)
        {
            Cells = new CellRange(workbook, sheet);
        }

        public CellRange Cells { get; private set; }
    }

    public class CellRange
    {
        private readonly HSSFWorkbook workbook;
        private readonly ISheet sheet;
        private readonly Dictionary<Color, ICellStyle> styles = new Dictionary<Color, ICellStyle>();

        internal CellRange(HSSFWorkbook workbook, ISheet sheet)
        {
            this.workbook = workbook;
            this.sheet = sheet;
        }

        public ExcelCell this[int row, int column]
        {
            get
            {
                IRow r = sheet.GetRow(row) ?? sheet.CreateRow(row);
                return new ExcelCell(this, r.GetCell(column) ?? r.CreateCell(column));
            }
        }

        /// <summary>One style per font colour, shared by the cells that use it.</summary>
        internal ICellStyle StyleFor(Color color)
        {
            ICellStyle style;
            if (!styles.TryGetValue(color, out style))
            {
                HSSFColor similar = workbook.GetCustomPalette().FindSimilarColor(color.R, color.G, color.B);
                IFont font = workbook.CreateFont();
                font.Color = similar.Indexed;
                style = workbook.CreateCellStyle();
                style.SetFont(font);
                styles[color] = style;
            }
            return style;
        }
    }

    public class ExcelCell
    {
        private readonly ICell cell;

        internal ExcelCell(CellRange range, ICell cell)
        {
            this.cell = cell;
            Style = new CellStyle(range, cell);
        }

        /// <summary>Numbers are written as numbers, dates as dates, anything else as its text.</summary>
        public object Value
        {
            // Reads back only what NPOI stores, so an int or a DateTime written through Value
            // comes back as a double here, unlike GemBox, which returns the value as it was set.
            get
            {
                switch (cell.CellType)
                {
                    case CellType.Numeric:
                        return cell.NumericCellValue;
                    case CellType.Boolean:
                        return cell.BooleanCellValue;
                    case CellType.Blank:
                        return null;
                    default:
                        return cell.StringCellValue;
                }
            }
            set
            {
                if (value == null)
                {
                    cell.SetBlank();
                }
                else if (value is bool)
                {
                    cell.SetCellValue((bool)value);
                }
                else if (value is DateTime)
                {
                    cell.SetCellValue((DateTime)value);
                }
                else if (value is IConvertible && !(value is string) && !(value is char))
                {
                    cell.SetCellValue(Convert.ToDouble(value));
                }
                else
                {
                    cell.SetCellValue(value.ToString());
                }
            }
        }

        public CellStyle Style { get; private set; }
    }

    public class CellStyle
    {
        internal CellStyle(CellRange range, ICell cell)
        {
            Font = new ExcelFont(range, cell);
        }

        public ExcelFont Font { get; private set; }
    }

    public class ExcelFont
    {
        private readonly CellRange range;
        private readonly ICell cell;
        private Color color = Color.Black;

        internal ExcelFont(CellRange range, ICell cell)
        {
            this.range = range;
            this.cell = cell;
        }

        public Color Color
        {
            get { return color; }
            set
            {
                color = value;
                cell.CellStyle = range.StyleFor(value);
            }
        }
    }
}
