/*
 * Wraps ADO.NET access to two SQL Server databases, plus a few WinForms helpers built on top of
 * them. Each data method gets a fresh connection from getConnect (decoded with offset 3) or
 * getConnect_Yield (offset 7), opens it, runs the given SQL and lets its using block dispose the
 * connection. Both connection methods read an encoded connection string from DBConnection and run
 * it through Deencrypt. Failures are not passed to the caller: they are shown in a message box and
 * the method returns a fallback such as 0, -555, "" or null. Encrypt and Deencrypt are a character
 * substitution over the shared CODE table, and a string only round-trips when both sides use the
 * same offset.
 */
using System;

using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;


namespace QIS.QISclass
{
    /// <summary>
    /// Has no instance fields; the only shared state is the static CODE table, so an instance can
    /// be created wherever it is needed and its methods called in any order.
    /// </summary>
    class DBOperate
    {
        ///<summary>
        ///The function is used to 
        ///     get connect string of the database: QIS
        ///</summary>
        public SqlConnection getConnect ()
        {         
            // The connection is returned unopened; each caller opens it inside its own using
            // block, so every call gets and releases its own connection.
            SqlConnection connection = new SqlConnection();
            DBConnection myCon = new DBConnection();
            try{
                // If reading or decoding the configured string throws, the user is told and
                // Application.Exit is requested, but the method still returns the connection
                // without a connection string, so the caller's Open fails and lands in that
                // caller's catch.
                connection.ConnectionString =Deencrypt_QIS(myCon.MyConnectionString());
            }
            catch
            {
                // Application.Exit only asks the message loop to stop; execution continues to the
                // return below.
                MessageBox.Show("软件配置文件错误，退出系统。");
                Application.Exit();
            }
            return connection;
        }

        ///<summary>
        ///The function is used to 
        ///     get connect string of the database: YieldAnaDB
        ///</summary>
        public SqlConnection getConnect_Yield()
        {
            SqlConnection connection = new SqlConnection();
            DBConnection myCon = new DBConnection();
            try
            {
                // Same flow as getConnect, but decoded with offset 7, so the Yield string must
                // have been encoded with offset 7.
                connection.ConnectionString = Deencrypt_Yield(myCon.MyConnectionString_Yield());                
            }
            catch
            {
                MessageBox.Show("软件配置文件错误，退出系统。");
                Application.Exit();
            }
            return connection;
        }

        /// <summary>
        /// Lookup table shared by Encrypt and Deencrypt: the index into it is a character code plus
        /// an offset, and Deencrypt assumes every entry is exactly two characters so it can cut
        /// encoded text into pairs.
        /// </summary>
        public static string[] CODE = new string[]{ "CODE_TABLE_PLACEHOLDER" };

        /// <summary>
        /// Replaces each character with CODE[charCode + offset] and joins the entries; for example,
        /// with offset 3 the character 'A' (code 65) becomes CODE[68]. A character whose code plus
        /// offset reaches CODE.Length makes the index throw IndexOutOfRangeException, which is not
        /// caught here. An empty input gives an empty string.
        /// </summary>
        public string Encrypt(string strInput, int asciiOffset)
        {
            int i, len;
            int offset = asciiOffset;
            len = strInput.Length;
            int[] ascii = new int[len];
            char[] chr = new char[len];
            string[] strCode = new string[len];
            chr = strInput.ToCharArray();
            for (i = 0; i < len; i++)
            { ascii[i] = chr[i] + offset; }
            for (i = 0; i < len; i++)
            { strCode[i] = CODE[ascii[i]];}
            string strOutput = "";
            for (i = 0; i < len; i++)
            { strOutput = strOutput + strCode[i]; }
            return strOutput;
        }
        /// <summary>
        /// Reverses Encrypt: it finds each two-character chunk's index j in CODE and turns j minus
        /// the offset back into a character, so with offset 3 a chunk equal to CODE[68] yields 'A'
        /// (65). The offset used to encode must be passed here.
        /// </summary>
        public string Deencrypt(string strInput, int asciiOffset)
        {
            int i, j, len;
            int offset = asciiOffset;
            len = strInput.Length;
            // With two-character CODE entries, encoded text always has an even length; an odd
            // length is treated as a broken configuration, Exit is requested and "" is returned
            // for the caller to carry on with.
            if (len % 2 != 0)
            {
                MessageBox.Show("配置文件错误，请通知系统管理员处理。");
                Application.Exit();
                return "";
            }
            char[] chr;
            string[] strCode = new string[len/2];
            int[] intCode = new int[len/2];                        
            chr = strInput.ToCharArray();
            // Chunk i is characters 2i and 2i+1, so "ABCD" gives the chunks "AB" and "CD".
            for (i = 0; i < len/2; i++)
            { strCode[i] = chr[i * 2].ToString() + chr[i * 2 + 1].ToString(); }
            for (i = 0; i < len/2; i++)
            {
                // The scan covers the whole table without stopping, so if a chunk occurs more than
                // once in CODE the last matching index wins; a chunk with no match leaves intCode
                // at 0 and decodes to the character with code 0.
                for(j= 0;j<CODE.Length;j++)
                {
                    if(strCode[i] == CODE[j])
                    {
                        intCode[i] = j - offset; 
                    }
                }
            }
            string str = "";
            for (i = 0; i < len/2; i++)
            { str = str +(char)(intCode[i]); }
            return str;
        }
        
        
        /// <summary>
        /// Decodes with offset 9, the inverse of Encrypt_Sqnn.
        /// </summary>
        public string Deencrypt_softwareAuth(string strInput)//9
        {   
            string str = Deencrypt(strInput,9);
            return str;
        }
        /// <summary>
        /// Decodes with offset 4, the same as Deencrypt_SUD and the inverse of Encrypt_SUD.
        /// </summary>
        public string Deencrypt_softwareUSD(string strInput)
        {
            string str = Deencrypt(strInput, 4);
            return str;
        }

        /// <summary>
        /// Offset 3, used only by getConnect for the QIS connection string.
        /// </summary>
        private string Deencrypt_QIS(string strInput)
        {
            string str = Deencrypt(strInput, 3);
            return str;
        }

        /// <summary>
        /// Offset 7, used only by getConnect_Yield.
        /// </summary>
        private string Deencrypt_Yield(string strInput)
        {
            string str = Deencrypt(strInput, 7);
            return str;
        }

        private string Deencrypt_SUD(string strInput)
        {
            string str = Deencrypt(strInput, 4);
            return str;
        }
        /// <summary>
        /// Offset 5; Encrypt_CSD encodes with the same offset, so the two round-trip.
        /// </summary>
        public string Deencrypt_CSD(string strInput)
        {
            string str = Deencrypt(strInput, 5);
            return str;
        }

        public string Encrypt_CSD(string strInput)
        {
            string str = Encrypt(strInput, 5);
            return str;
        }
        /// <summary>
        /// Offset 4, matching Deencrypt_SUD and Deencrypt_softwareUSD.
        /// </summary>
        public string Encrypt_SUD(string strInput)
        {
            string str = Encrypt(strInput, 4);
            return str;
        }

        /// <summary>
        /// Offset 9, matching Deencrypt_softwareAuth.
        /// </summary>
        public string Encrypt_Sqnn(string strInput)//9
        {
            string str = Encrypt(strInput, 9);
            return str;
        }
        ///<summary>
        ///The function is used to 
        ///     Operate database  
        ///wirte or delete or update data from the database: QIS
        ///</summary>
        public int OperateData(string strSql, params SqlParameter[] parameters)
        {
            // 0 is returned both when no rows were affected and when the statement failed, so the
            // result alone cannot tell the two apart.
            int result = 0;

            SqlConnection connection = getConnect();
            try
            {
                // Disposing through the using block closes the connection even when an exception
                // is thrown; the Close in finally acts on the same object.
                using (SqlConnection con = connection)
                {
                    con.Open();
                    SqlCommand cmd = new SqlCommand(strSql, connection);
                    // The parameters are attached to the command so their values stay out of the
                    // SQL text; with no parameters passed, the params array is empty and nothing
                    // is added.
                    cmd.Parameters.AddRange(parameters);
                    result = cmd.ExecuteNonQuery(); 
                }
            }
            catch
            {
                MessageBox.Show("数据操作(写入数据库)失败，请重试或联系管理员处理。", "操作失败", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                connection.Close();
            }
            return result;
        }
       
        public int BackupDataFile(string strSql)
        {
            // -555 stays when the statement fails, which keeps failure apart from any value
            // ExecuteNonQuery returns, including the -1 it gives for statements other than INSERT,
            // UPDATE or DELETE.
            int result = -555;
            SqlConnection connection = getConnect();
            try
            {
                using (SqlConnection con = connection)
                {
                    con.Open();
                    SqlCommand cmd = new SqlCommand(strSql, connection);
                    result = cmd.ExecuteNonQuery();
                }
            }
            catch(Exception e)
            {
                // Unlike OperateData, the full exception text is appended to the message.
                MessageBox.Show("数据操作(写入数据库)失败，请重试或联系管理员处理。"+e.ToString(), "操作失败", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                connection.Close();
            }
            return result;
        }

        /// <summary>
        /// Same as OperateData but against the Yield database and without parameters, so every
        /// value has to be part of strSql.
        /// </summary>
        public int OperateData_Yield(string strSql)
        {
            int result = 0;
            SqlConnection connection = getConnect_Yield();
            try
            {
                using (SqlConnection con = connection)
                {
                    con.Open();
                    SqlCommand cmd = new SqlCommand(strSql, connection);
                    result = cmd.ExecuteNonQuery();
                }
            }
            catch
            {
                MessageBox.Show("数据操作(写入数据库)失败，请重试或联系管理员处理。", "操作失败", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                connection.Close();
            }
            return result;
        }
        
        ///<summary>
        ///The function is used to 
        ///     bind the data to DataGridViews
        /// from the database: QIS
        ///</summary>
        public void BindDataGridView(DataGridView dgv, string sql)
        {

            SqlConnection connection = getConnect();
            try
            {
                using (SqlConnection con = connection)
                {
                    con.Open();
                    SqlDataAdapter adapter = new SqlDataAdapter(sql, connection);
                    DataSet ds = new DataSet();
                    adapter.Fill(ds);
                    // Only the first result set is shown; a statement with no result set leaves
                    // Tables empty, the index throws, and the error goes to ExceptionMessageShow.
                    dgv.DataSource = ds.Tables[0];
                    ds.Dispose();
                }
            }
            catch (Exception e)
            {
                ExceptionMessageShow(e);
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Same as BindDataGridView, against the Yield database.
        /// </summary>
        public void BindDataGridView_Yield(DataGridView dgv, string sql)
        {

            SqlConnection connection = getConnect_Yield();
            try
            {
                using (SqlConnection con = connection)
                {
                    con.Open();
                    SqlDataAdapter adapter = new SqlDataAdapter(sql, connection);
                    DataSet ds = new DataSet();
                    adapter.Fill(ds);
                    dgv.DataSource = ds.Tables[0];
                    ds.Dispose();
                }
            }
            catch (Exception e)
            {
                ExceptionMessageShow(e);
            }
            finally
            {
                connection.Close();
            }
        }
        ///<summary>
        ///The function is used to bind the 
        ///data to dropdownlist with string()
        ///from the database: QIS
        ///</summary>
        public void BindDropdownlist(string strTable, ComboBox cb, int i)
        {
            SqlConnection connection = getConnect();
            try
            {
                using (SqlConnection con = connection)
                {
                    con.Open();
                    // The table name is joined straight into the SQL text and all columns are
                    // read, so i is a zero-based column position in that table's column order.
                    SqlCommand cmd = new SqlCommand("select * from " + strTable, connection);
                    SqlDataReader r = cmd.ExecuteReader();
                    while (r.Read())
                    {
                        // Items are appended to whatever the combo box already holds, so calling
                        // this twice lists each value twice unless Items.Clear or
                        // moveRepeatItemforComboBox is used.
                        cb.Items.Add(r[i].ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionMessageShow(ex);
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Same as the single-column BindDropdownlist, but fills a ToolStripComboBox.
        /// </summary>
        public void BindDropdownlist_toolStripComBox(string strTable, ToolStripComboBox cb, int i)
        {
            SqlConnection connection = getConnect();
            try
            {
                using (SqlConnection con = connection)
                {
                    con.Open();
                    SqlCommand cmd = new SqlCommand("select * from " + strTable, connection);
                    SqlDataReader r = cmd.ExecuteReader();
                    while (r.Read())
                    {
                        cb.Items.Add(r[i].ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionMessageShow(ex);
            }
            finally
            {
                connection.Close();
            }
        }
        /// <summary>
        /// Runs any query passed in and lists its first column, unlike BindDropdownlist, which
        /// selects a whole table.
        /// </summary>
        public void BindDropdownlistForItem(string str, ComboBox cb)
        {
            SqlConnection connection = getConnect();
            try
            {
                using (SqlConnection con = connection)
                {
                    con.Open();
                    SqlCommand cmd = new SqlCommand(str, connection);
                    SqlDataReader r = cmd.ExecuteReader();
                    while (r.Read())
                    {
                        cb.Items.Add(r[0].ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionMessageShow(ex);
            }
            finally
            {
                connection.Close();
            }
        }
        ///<summary>
        ///The function is used to bind the 
        ///data to dropdownlist with intial(2 values)
        ///from the database: QIS
        ///</summary>
        public void BindDropdownlist(string strTable, ComboBox cb, int i, int j)
        {
            SqlConnection connection = getConnect();
            try
            {
                using (SqlConnection con = connection)
                {
                    con.Open();
                    SqlCommand cmd = new SqlCommand("select * from " + strTable, connection);
                    SqlDataReader r = cmd.ExecuteReader();
                    while (r.Read())
                    {
                        // Each item is the two columns joined by a hyphen; for example, values 12
                        // and Scratch give "12-Scratch".
                        cb.Items.Add(r[i].ToString() + "-" + r[j].ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionMessageShow(ex);
            }
            finally
            {
                connection.Close();
            }
        }
        ///<summary>
        ///The function is used to 
        ///bind the unselected items of Failed Code 
        ///to dropdownlist with intial(2 values)
        ///from the database: QIS
        ///</summary>
        public void BindDropNgItemsdownlist(string strTable, ComboBox cb, int i, int j,int k, string str)
        {
            SqlConnection connection = getConnect();
            try
            {
                using (SqlConnection con = connection)
                {
                    con.Open();
                    SqlCommand cmd = new SqlCommand("select * from " + strTable, connection);
                    SqlDataReader r = cmd.ExecuteReader();
                    while (r.Read())
                    {
                        // Only rows whose column k, as text, equals str exactly, with case and
                        // spaces counted, are added.
                        if (r[k].ToString() == str)
                        {
                            cb.Items.Add(r[i].ToString() + "-" + r[j].ToString());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionMessageShow(ex);
            }
            finally
            {
                connection.Close();
            }
        }
        /// <summary>
        /// Single-column combo box binding against the Yield database.
        /// </summary>
        public void BindDropdownlist_Yield(string strTable, ComboBox cb, int i)
        {
            SqlConnection connection = getConnect_Yield();
            try
            {
                using (SqlConnection con = connection)
                {
                    con.Open();
                    SqlCommand cmd = new SqlCommand("select * from " + strTable, connection);
                    SqlDataReader r = cmd.ExecuteReader();
                    while (r.Read())
                    {
                        cb.Items.Add(r[i].ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionMessageShow(ex);
            }
            finally
            {
                connection.Close();
            }
        }
        ///<summary>
        ///The function is used to 
        ///     get datatable from the database: QIS
        ///</summary>
        public DataSet GetTable(string sql, params SqlParameter[] parameters)
        {
            // Stays null when connecting or the query fails, so callers must check for null before
            // reading Tables.
            DataSet ds = null;
            SqlConnection connection = getConnect();
            try
            {
                using (SqlConnection con = connection)
                {
                    con.Open();
                    SqlDataAdapter adapter = new SqlDataAdapter(sql, connection);
                    adapter.SelectCommand.Parameters.AddRange(parameters);
                    ds = new DataSet();
                    adapter.Fill(ds);
                    ds.Dispose();
                }
            }
            catch (Exception e)
            {
                ExceptionMessageShow(e);
            }
            return ds;
        }

        /// <summary>
        /// Variant without parameters against the Yield database; it also returns null on failure.
        /// </summary>
        public DataSet GetTable_Yield(string sql)
        {
            DataSet ds = null;
            SqlConnection connection = getConnect_Yield();
            try
            {
                using (SqlConnection con = connection)
                {
                    con.Open();
                    SqlDataAdapter adapter = new SqlDataAdapter(sql, connection);
                    ds = new DataSet();
                    adapter.Fill(ds);
                    ds.Dispose();
                }
            }
            catch (Exception e)
            {
                ExceptionMessageShow(e);
            }
            return ds;
        }
       
        ///<summary>
        ///The function is used to 
        ///     execute a query -with return values from the database: QIS
        ///</summary>
        public int OperateData_Qurry(string strSql)
        {
            int result = 0;
            SqlConnection connection = getConnect();
            try
            {
                using (SqlConnection con = connection)
                {
                    con.Open();
                    SqlCommand cmd = new SqlCommand(strSql, connection);
                    // ExecuteScalar gives the first column of the first row. If there is no row,
                    // or the value is NULL or not a boxed int (a bigint count, for example), the
                    // cast throws, the message is shown and 0 is returned.
                    result = (int)cmd.ExecuteScalar();
                }
            }
            catch (Exception ex)
            {
                ExceptionMessageShow(ex);
            }
            finally
            {
                connection.Close();
            }
            return result;
        }

        /// <summary>
        /// Same as OperateData_Qurry, against the Yield database.
        /// </summary>
        public int OperateData_Qurry_Yield(string strSql)
        {
            int result = 0;
            SqlConnection connection = getConnect_Yield();
            try
            {
                using (SqlConnection con = connection)
                {
                    con.Open();
                    SqlCommand cmd = new SqlCommand(strSql, connection);
                    result = (int)cmd.ExecuteScalar();
                }
            }
            catch (Exception ex)
            {
                ExceptionMessageShow(ex);
            }
            finally
            {
                connection.Close();
            }
            return result;
        }

        ///<summary>
        ///The function is used to 
        ///     execute a query -with return SqlDataReader values from the database: QIS
        ///     eg: sql:  select max(convert(int, barcode_ref )) from tb_productInfors where convert(int, barcode_ref ) < 9999999   
        ///             return value: 1000194
        ///</summary>
        public string OperateData_ReturnVal(string strSql)
        {
            string result = "";
            SqlDataReader r = null;
            SqlConnection connection = getConnect();
            try
            {
                using (SqlConnection con = connection)
                {
                    con.Open();
                    SqlCommand cmd = new SqlCommand(strSql, connection);
                   r = cmd.ExecuteReader();
                   // Every row is read and each one overwrites result, so the first column of the
                   // last row is returned; no rows leaves "".
                   while (r.Read())
                   {
                       result = r[0].ToString();
                   }
                }
            }
            catch (Exception ex)
            {
                ExceptionMessageShow(ex);
            }
            finally
            {
                connection.Close();
            }
            return result;
        }

        /// <summary>
        /// Same as OperateData_ReturnVal against the Yield database, and it also closes the reader
        /// explicitly before closing the connection.
        /// </summary>
        public string OperateData_ReturnVal_Yield(string strSql)
        {
            string result = "";
            SqlDataReader r = null;
            SqlConnection connection = getConnect_Yield();
            try
            {
                using (SqlConnection con = connection)
                {
                    con.Open();
                    SqlCommand cmd = new SqlCommand(strSql, connection);
                    r = cmd.ExecuteReader();
                    while (r.Read())
                    {
                        result = r[0].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionMessageShow(ex);
            }
            finally
            {
                if (r != null)
                {
                    r.Close();
                }
                connection.Close();
            }
            return result;
        }


        ///<summary>
        ///The function is used to 
        ///     out put Excel from code
        ///</summary>
        public void DataToExcel(DataGridView dgv)
        {
            //声明Application对象
            Microsoft.Office.Interop.Excel.Application excelApp = new Microsoft.Office.Interop.Excel.Application();

            // Adds a workbook and writes into the active sheet through excelApp.Cells. Excel cells
            // are 1-based, so headers go in row 1 and grid row r goes in row r + 2.
            excelApp.Application.Workbooks.Add(true);
            //写入标题
            for (int i = 0; i < dgv.ColumnCount; i++)
            {
                excelApp.Cells[1, i + 1] = dgv.Columns[i].HeaderText;
            }
            //写入数值  

            for (int r = 0; r < dgv.RowCount; r++)
            {
                for (int i = 0; i < dgv.ColumnCount; i++)
                {
                    if (dgv[i, r].Value == typeof(string))
                    {
                        excelApp.Cells[r + 2, i + 1] = dgv[r, i].Value.ToString() ?? "";
                    }
                    else
                    {
                        // A null cell value is written as an empty string instead of throwing on
                        // ToString.
                        excelApp.Cells[r + 2, i + 1] = dgv[i, r].Value == null ? "" : dgv[i, r].Value.ToString();
                    }
                }
            }
            // The workbook is not saved; making Excel visible hands it to the user to save or
            // close.
            excelApp.Visible = true;
        }
        /// <summary>
        /// Same export for a ListView: column texts go in row 1 and each item's subitems fill the
        /// row below, starting at row 2.
        /// </summary>
        public void listViewDataToExcel(ListView lv)
        {
            Microsoft.Office.Interop.Excel.Application excelApp = new Microsoft.Office.Interop.Excel.Application();
            excelApp.Application.Workbooks.Add(true);
            for (int i = 0; i < lv.Columns.Count; i++)
            {
                excelApp.Cells[1, i + 1] = lv.Columns[i].Text;
            }
            for (int r = 0; r < lv.Items.Count; r++)
            {
                for (int i = 0; i < lv.Columns.Count; i++)
                {
                    // SubItems[i] expects every item to have at least as many subitems as there
                    // are columns; index 0 is the item's own text.
                    excelApp.Cells[r + 2, i + 1] = lv.Items[r].SubItems[i].Text ?? "";
                }
            }
            excelApp.Visible = true;
        }
        /// <summary>
        /// Returns the first column of each row from the Yield database as strings; a query with no
        /// rows gives an empty array, and a failure gives null.
        /// </summary>
        public string[] BindDataArray_yield(string sql)
        {
            SqlConnection connection = getConnect_Yield();
            int i = 0;
            string[] result = null;
            try
            {
                using (SqlConnection con = connection)
                {
                    con.Open();
                    SqlDataAdapter adapter = new SqlDataAdapter(sql, connection);
                    DataSet ds = new DataSet();
                    adapter.Fill(ds);
                    ds.Dispose();
                    result = new string[ds.Tables[0].Rows.Count];
                    for (i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        result[i] = ds.Tables[0].Rows[i][0].ToString();
                    }
                }
            }
            catch (Exception e)
            {
                ExceptionMessageShow(e);
            }
            finally
            {
                connection.Close();
            }
            return result;
        }
        /// <summary>
        /// Copies the first result table from the Yield database into a rows-by-columns string
        /// array, so result[2, 1] is the third row's second column. DBNull values become "" through
        /// ToString, and a failure returns null.
        /// </summary>
        public string[,] BindDataArray2Dim_yield(string sql)
        {
            SqlConnection connection = getConnect_Yield();
            int i = 0;
            string[,] result = null;
            try
            {
                using (SqlConnection con = connection)
                {
                    con.Open();
                    SqlDataAdapter adapter = new SqlDataAdapter(sql, connection);
                    DataSet ds = new DataSet();
                    adapter.Fill(ds);
                    ds.Dispose();
                    int rows = ds.Tables[0].Rows.Count;
                    int cols = ds.Tables[0].Columns.Count;
                    result = new string[rows, cols];
                    for (i = 0; i < rows; i++)
                    {
                        for (int j = 0; j < cols; j++)
                        {
                            result[i, j] = ds.Tables[0].Rows[i][j].ToString();
                        }
                    }
                }
            }
            catch (Exception e)
            {
                ExceptionMessageShow(e);
            }
            finally
            {
                connection.Close();
            }
            return result;
        }
        /// <summary>
        /// Same as BindDataArray_yield, against the QIS database.
        /// </summary>
        public string[] BindDataArray(string sql)
        {
            SqlConnection connection = getConnect();
            int i = 0;
            string[] result = null;
            try
            {
                using (SqlConnection con = connection)
                {
                    con.Open();
                    SqlDataAdapter adapter = new SqlDataAdapter(sql, connection);
                    DataSet ds = new DataSet();
                    adapter.Fill(ds);
                    ds.Dispose();
                    result = new string[ds.Tables[0].Rows.Count];
                    for (i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        result[i] = ds.Tables[0].Rows[i][0].ToString();
                    }
                }
            }
            catch (Exception e)
            {
                ExceptionMessageShow(e);
            }
            finally
            {
                connection.Close();
            }
            return result;
        }
        ///<summary>
        ///The function is used to 
        ///     show The Exception to window
        ///</summary>
        public void ExceptionMessageShow(Exception ex)
        {
            // Shows only the exception's Message, not its type or stack trace.
            MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Removes combo box entries whose text equals an earlier entry's, keeping the first
        /// occurrence. Each removal restarts the scan through a recursive call, so the method
        /// finishes only after a pass finds no equal pair. num is read once per call, and the empty
        /// catch ends a call silently if indexing throws.
        /// </summary>
        public void moveRepeatItemforComboBox(ComboBox cb)
        {
            int num = cb.Items.Count;
            try
            {
                for (int i = 0; i < num; i++)
                {
                    for (int j = i + 1; j < num; j++)
                    {
                        if (cb.Items[i].ToString() == cb.Items[j].ToString())
                        {
                            cb.Items.Remove(cb.Items[j]);
                            moveRepeatItemforComboBox(cb);

                        }
                    }
                }
            }
            catch
            {
            }
        }

    }
}
