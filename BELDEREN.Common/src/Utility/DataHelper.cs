/*
 * Reads single cells and dictionary entries as strings, turns a JSON array of flat objects into a
 * DataTable, and builds two-column display/value tables of the kind ComponentHelper binds to
 * lookup editors. Each method catches its own exceptions and answers with an empty string or null
 * instead of throwing. A missing column, a bad row index and a stored empty value therefore all
 * give the same empty result. The methods share no state.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Diagnostics;
using IDataParameter = System.Data.IDataParameter;

namespace BELDEREN.Common.Utility
{
    public class DataHelper
    {
        #region Data -> String

        /// <summary>
        /// 데이터 테이블(혹은 행)의 데이터를 문자열로 변환
        /// -> 숫자 참조 안됨
        /// </summary>
        public static string getDataToString(System.Data.DataTable dtData, int nRow, string sColNm)
        {
            // This is the table form: both the row index and the column name are checked before
            // the cell is read.
            return getDataToString(dtData, null, nRow, sColNm);
        }
        public static string getDataToString(System.Data.DataRow drData, string sColNm)
        {
            return getDataToString(null, drData, -1, sColNm);
        }
        /// <summary>
        /// When both a table and a row are passed, the table wins and drData is ignored; nRow is
        /// used only with the table.
        /// </summary>
        public static string getDataToString(System.Data.DataTable dtData, System.Data.DataRow drData, int nRow, string sColNm)
        {
            var result = "";
            try
            {
                if (dtData != null)
                {
                    if (nRow >= 0 && !string.IsNullOrEmpty(sColNm))
                    {
                        if (dtData.Columns.Contains(sColNm))
                        {
                            // A database null is a DBNull value, not null, so this check passes
                            // and ToString turns it into an empty string.
                            if (dtData.Rows[nRow][sColNm] != null)
                            {
                                result = dtData.Rows[nRow][sColNm].ToString();
                            }
                        }
                    }
                }
                else if (drData != null)
                {
                    if (!string.IsNullOrEmpty(sColNm))
                    {
                        if (drData.Table.Columns.Contains(sColNm))
                        {
                            if (drData[sColNm] != null)
                            {
                                result = drData[sColNm].ToString();
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // A row index past the end throws while the cell is read and comes back as an
                // empty string.
                return result;
            }

            // A cell holding the literal text null is also reported as empty.
            if (result == "null")
                result = "";

            return result;
        }

        /// <summary>
        /// Dic의 데이터를 문자열로 변환
        /// </summary>
        public static string getDicToString(Dictionary<string, string> Dic, string Key)
        {
            string result = "";
            try
            {
                if (Dic == null) return result;
                // A null Key throws in ContainsKey and is caught, giving an empty string.
                if (!Dic.ContainsKey(Key)) return result;

                result = Dic[Key].ToString();
            }
            catch (Exception e)
            {
                Trace.WriteLine(e.ToString());
                return result;
            }

            return result;
        }
        public static string getDicToString(Dictionary<string, object> Dic, string Key)
        {
            string result = "";
            try
            {
                if (Dic == null) return result;
                if (!Dic.ContainsKey(Key)) return result;

                // A key that is present but holds a null value throws on ToString and is caught,
                // which also gives an empty string.
                result = Dic[Key].ToString();
            }
            catch (Exception e)
            {
                Trace.WriteLine(e.ToString());
                return result;
            }

            return result;
        }
        #endregion

        #region string -> DataTable

        public static System.Data.DataTable getListJSonToDataTable(string ListJSon)
        {
            System.Data.DataTable dtData = new System.Data.DataTable();
            // Empty input gives null, while "[]" yields an empty table with no columns.
            if (string.IsNullOrEmpty(ListJSon)) return null;
            try
            {
                // Values must be scalars: a nested object or array fails deserialization, and the
                // JSON text null leaves the list null so Count throws. Both cases return null.
                var aListDic = JsonConvert.DeserializeObject<List<Dictionary<string, string>>>(ListJSon);

                Dictionary<string, string> Dic;

                // Columns come only from the first object's keys, and all of them are string
                // columns.
                if(aListDic.Count > 0)
                {
                    Dic = aListDic[0];

                    foreach (string key in Dic.Keys)
                    {
                        dtData.Columns.Add(key);
                    }
                }

                foreach (var item in aListDic)
                {
                    Dic = item;

                    var row = dtData.NewRow();
                    // If a later object has a key the first object lacked, this assignment throws
                    // and the whole result becomes null. Keys that a later object lacks stay
                    // DBNull in its row.
                    foreach (string key in Dic.Keys)
                    {
                        row[key] = Dic[key];
                    }

                    dtData.Rows.Add(row);
                }
            }
            catch (Exception e)
            {
                return null;
            }

            return dtData;
        }

        #endregion

        #region DataTable 만들기

        /// <summary>
        /// DataTable에 display, value 컬럼을 만들고 값 입력
        /// </summary>
        public static System.Data.DataTable MakeCodeDataTable(System.Data.DataTable dt, string[] codeList)
        {
            // The same array fills both columns, so codes {"Y","N"} give the rows (Y,Y) and (N,N).
            return MakeCodeDataTable(dt, codeList, codeList, "display", "value");
        }
        public static System.Data.DataTable MakeCodeDataTable(System.Data.DataTable dt, string[] displayList, string[] valueList)
        {
            return MakeCodeDataTable(dt, displayList, valueList, "display", "value");
        }
        public static System.Data.DataTable MakeCodeDataTable(System.Data.DataTable dt, string[] displayList, string[] valueList, string displayColumn, string valueColumn)
        {
            try
            {
                // A length mismatch returns null before the passed table is touched.
                if (displayList.Length != valueList.Length) return null;

                if (dt == null) dt = new System.Data.DataTable();
                // Existing columns are reused and new rows are appended after any rows already
                // there, so the passed table is modified and is also the returned one.
                if (!dt.Columns.Contains(displayColumn))
                    dt.Columns.Add(displayColumn);
                if (!dt.Columns.Contains(valueColumn))
                    dt.Columns.Add(valueColumn);

                for (int i = 0; i < displayList.Length; i++)
                {
                    System.Data.DataRow row = dt.NewRow();
                    row[displayColumn] = displayList[i];
                    row[valueColumn] = valueList[i];

                    dt.Rows.Add(row);
                }
            }
            catch (Exception e)
            {
                // Reached for example when either list is null.
                Debug.WriteLine(e.ToString());
                return null;
            }

            return dt;
        }
        #endregion
    }
}
