/*
 * Fills a WinForms ListView from a DataTable in two steps. BuildCollumns first creates one header
 * per non-binary column. BuildItems then adds one item per data row, reading each cell by header
 * text, so headers must exist first and their text must match the table's column names. Initialize
 * clears items, and optionally headers, before a rebuild, and CheckCount counts checked items. The
 * shorter overloads pass defaults to the longest form: empty key names, width 150 and full-width
 * sizing on.
 */
using System;
using System.Windows.Forms;
using System.Data;
using SuperMap.RealEstate.Core;
namespace SuperMap.RealEstate.ToolKits.OracleTransferBuilder
{
    internal abstract class ListViewHelper
    {
        internal static void Initialize(ListView listView)
        {
            Initialize(listView, false);
        }

        internal static void Initialize(ListView listView, bool ClearColumns)
        {
            Initialize(listView, ClearColumns, true);
        }

        /// <summary>
        /// Calling with only listView clears items but keeps columns, because the shorter overloads
        /// pass ClearColumns false and ClearItems true.
        /// </summary>
        internal static void Initialize(ListView listView, bool ClearColumns, bool ClearItems)
        {
            if (ClearItems)
            {
                listView.Items.Clear();
            }

            if (ClearColumns)
            {
                //如果这个值为True则清空Listview的列
                listView.Columns.Clear();
            }
        }

        internal static void BuildCollumns(ListView listView, DataTable dataTable)
        {
            BuildCollumns(listView, dataTable, string.Empty, string.Empty);
        }

        internal static void BuildCollumns(ListView listView, DataTable dataTable, string FirstColumnName)
        {
            BuildCollumns(listView, dataTable, FirstColumnName, string.Empty);
        }

        internal static void BuildCollumns(ListView listView, DataTable dataTable, string FirstColumnName, string KeyFieldName)
        {
            BuildCollumns(listView, dataTable, FirstColumnName, KeyFieldName, 150);
        }

        /// <summary>
        /// Each header gets the fixed DefaultColumnWidth here; BuildItems may later widen it to fit
        /// the data.
        /// </summary>
        internal static void BuildCollumns(ListView listView, DataTable dataTable, string FirstColumnName, string KeyFieldName, int DefaultColumnWidth)
        {
            foreach (DataColumn dataColumn in dataTable.Columns)
            {
                //忽略二进制字段
                switch (dataColumn.DataType.ToString())
                {
                    case "System.Byte[]":
                        {
                            continue;
                        }
                }

                // The key column gets no header, yet BuildItems can still read it by name from the
                // row to set the Tag; the match ignores case.
                if (KeyFieldName.ToLower() == dataColumn.ColumnName.ToLower())
                {
                    continue;//当字段名为KeyFiled指定的字段名时忽略
                }
                // The FirstColumnName header is inserted at index 0 so that BuildItems uses it as
                // item text, while the others keep table order; for example, columns A, B, C with
                // FirstColumnName "c" give headers C, A, B.
                if (FirstColumnName != string.Empty && FirstColumnName.ToLower() == dataColumn.ColumnName.ToLower())
                {
                    listView.Columns.Insert(0, dataColumn.ColumnName, DefaultColumnWidth);
                }
                else
                {
                    listView.Columns.Add(dataColumn.ColumnName, DefaultColumnWidth);
                }
            }
        }

        /// <summary>
        /// 动态的从DataSet中创建Listview的项目
        /// <Note>注意:这里要插入值的列必须已经创建,如果列还未创建则将抛出使用无效索引</Note>
        /// </summary>
        /// <param name="listView"></param>
        /// <param name="dataTable"></param>
        internal static void BuildItems(ListView listView, DataTable dataTable)
        {
            BuildItems(listView, dataTable, string.Empty);
        }

        internal static void BuildItems(ListView listView, DataTable dataTable, string KeyFieldName)
        {
            BuildItems(listView, dataTable, KeyFieldName, string.Empty, true);
        }

        /// <summary>
        /// A row is skipped when its first table column, not the first header, holds one of the
        /// listed names, whatever the table contains.
        /// </summary>
        internal static void BuildItems(ListView listView, DataTable dataTable, string KeyFieldName, string SecondKeyFieldName, bool FullItemValue)
        {
            foreach (DataRow dataRow in dataTable.Rows)
            {
                //忽略系统用户
                switch (dataRow[0].ToString())
                {
                    case "SYSTEM":
                    case "SYS":
                    case "SYSMAN":
                    case "DBSNMP":
                    case "MGMT_VIEW":
                    case "SCOTT":
                        {
                            continue;
                        }
                }
                // Cells are fetched by header text, so a header that has no matching DataColumn
                // makes the row indexer throw.
                ListViewItem listViewItem = listView.Items.Add(dataRow[listView.Columns[0].Text].ToString());
                //可以为项目指定一个KEY,便于更新
                if (KeyFieldName != string.Empty)
                {
                    // The key is stored as a string, so later lookups must compare against text
                    // rather than the original column type.
                    listViewItem.Tag = dataRow[KeyFieldName].ToString();
                }
                //设置列宽和项目长度相同
                if (FullItemValue)
                {
                    // Sizing is checked per cell, so each column ends at least as wide as its
                    // longest value.
                    SetItemWidth(listViewItem.Text, listView.Columns[0]);
                }
                //然后为其他列插入子项目
                for (Int32 i = 1; i < listView.Columns.Count; i++)
                {
                    //创建其他列的子项目,注意这里要从第二列开始
                    listViewItem.SubItems.Add(dataRow[listView.Columns[i].Text].ToString());
                    //设置列宽和项目长度相同
                    if (FullItemValue)
                    {
                        SetItemWidth(listViewItem.SubItems[i].Text, listView.Columns[i]);
                    }
                }

                // SubItems[0] is the item's own text cell, so this second key sits apart from the
                // item's Tag.
                if (SecondKeyFieldName != string.Empty)
                {
                    listViewItem.SubItems[0].Tag = dataRow[SecondKeyFieldName].ToString();
                }
            }
        }

        private static void SetItemWidth(string ItemText, ColumnHeader columnHeader)
        {
            // Seven pixels per unit of LengthEx: text measuring 30 gives 210, which widens a
            // 150-wide column; widths only ever grow here.
            double FONT_WIDTH = 7;
            int stringWidth = Convert.ToInt32(ItemText.LengthEx() * FONT_WIDTH);
            if (stringWidth > columnHeader.Width)
            {
                columnHeader.Width = stringWidth;
            }
        }

        /// <summary>
        /// 获取指定LisView中被选择的项的个数
        /// </summary>
        /// <param name="listView"></param>
        public static int CheckCount(ListView listView)
        {
            // Scans every item; the result is 0 for an empty list.
            int Checked = 0;
            for (int i = 0; i < listView.Items.Count; i++)
            {
                if (listView.Items[i].Checked)
                {
                    Checked++;
                }
            }
            return Checked;
        }
    }
}
