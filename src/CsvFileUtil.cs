/*
 * Reads and writes comma-separated files in Shift_JIS, treating rows whose first field starts with
 * '#' as header rows. read skips header rows and loads every other non-empty row into RecordList;
 * addRecord appends rows to be written. write overwrites the file with a header block followed by
 * RecordList: for a new file the block is HeaderList, for an existing file it is the run of '#'
 * rows at the top of that file. writeAll instead keeps every non-empty row already in the file and
 * appends RecordList after them. Errors during parsing or writing make these methods return false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace AV_USB_RS
{
    /// <summary>
    /// Holds rows in memory between file operations; HeaderList is written only when write creates
    /// a new file, while RecordList is filled by read or addRecord and written by both write
    /// methods.
    /// </summary>
    public class CsvFileUtil
    {
        /// <summary>
        /// ヘッダ部（#で始まる行）を格納するリスト
        /// </summary>
        public List<List<String>> HeaderList =
            new List<List<string>>();

        /// <summary>
        /// レコード（#で始まらない行）を格納するリスト
        /// </summary>
        public List<List<String>> RecordList =
            new List<List<string>>();

        /**
         * {@summary リストのクリア}
         */
        public void clear()
        {
            // Empties RecordList only, so HeaderList keeps its rows; read calls this so that a
            // second read replaces the rows instead of appending to them.
            this.RecordList.Clear();
        }

        /**
         * {@summary ファイルの読み込み}
         */
        public bool read(String path)
        {
            //存在チェック
            if (!this.isFileExist(path))
            {
                //ファイルが無い
                return false;
            }

            //全クリア
            this.clear();

            // Declared outside the try so the finally block can close it on every path; it stays
            // null if the constructor throws.
            Microsoft.VisualBasic.FileIO.TextFieldParser parser = null;
            try
            {
                // A file that cannot be opened throws here and the catch turns it into false,
                // after RecordList has already been cleared.
                parser = new Microsoft.VisualBasic.FileIO.TextFieldParser(path, Encoding.GetEncoding("Shift_JIS"));

                //区切り文字形式
                parser.TextFieldType = Microsoft.VisualBasic.FileIO.FieldType.Delimited;
                // Fields are split on commas, quoted fields are honoured and surrounding
                // whitespace is trimmed, so   a ,"b,c" reads as two fields: a and b,c.
                parser.SetDelimiters(",");
                //ダブルコーテーションで囲まれているかどうか
                parser.HasFieldsEnclosedInQuotes = true;
                //空白を取り除くかどうか
                parser.TrimWhiteSpace = true;

                while (parser.EndOfData == false)
                {
                    //1行分の読み込み
                    List<String> currentRecord = new List<string>(parser.ReadFields());
                    // A row with no fields adds nothing; otherwise only the first field decides
                    // whether the row is a header.
                    switch (currentRecord.Count())
                    {
                        case 0:
                            //取得値が0は空行
                            break;

                        default:
                            //先頭文字列を取得
                            String firstString = currentRecord[0];
                            // Only a '#' at the start of the trimmed first field marks a header; a
                            // '#' anywhere else in the row is ordinary data.
                            switch (firstString.StartsWith("#"))
                            {
                                case true:
                                    //ヘッダ部は読み飛ばす
                                    break;

                                case false:
                                    //レコード
                                    //レコードをリストに追加
                                    this.RecordList.Add(new List<string>(currentRecord));

                                    break;
                            }

                            break;
                    }
                }
            }
            catch (Exception)
            {
                // Any parse failure, such as a malformed quoted field, returns false with
                // RecordList holding the rows read before it.
                return false;
            }
            finally
            {
                // 後始末
                if (parser != null)
                {
                    // Closing releases the file so the write methods can reopen it.
                    parser.Close();
                    parser = null;
                }
            }

            return true;
        }

        /**
         * {@summary ファイルへ書き込み（上書き）}
         */
        public bool write(String path)
        {
            System.IO.StreamWriter sw = null;

            // Collects the '#' rows found at the top of an existing file; this local differs from
            // the RecordList field only in letter case.
            List<List<String>> recordList =
                new List<List<string>>();

            // True when the file already exists; it decides whether the header block comes from
            // that file or from HeaderList.
            bool reWrite = false;

            if (this.isFileExist(path))
            {
                //既存ファイル有
                reWrite = true;

                Microsoft.VisualBasic.FileIO.TextFieldParser parser = null;
                try
                {
                    parser = new Microsoft.VisualBasic.FileIO.TextFieldParser(path, Encoding.GetEncoding("Shift_JIS"));

                    //区切り文字形式
                    parser.TextFieldType = Microsoft.VisualBasic.FileIO.FieldType.Delimited;
                    parser.SetDelimiters(",");
                    //ダブルコーテーションで囲まれているかどうか
                    parser.HasFieldsEnclosedInQuotes = true;
                    //空白を取り除くかどうか
                    parser.TrimWhiteSpace = true;

                    while (parser.EndOfData == false)
                    {
                        //1行分の読み込み
                        String[] currentRecord = parser.ReadFields();
                        // Rows with no fields are skipped and do not end the header scan.
                        if (0 < currentRecord.Count<String>())
                        {
                            //先頭文字列を取得
                            String firstString = currentRecord[0];
                            // Copies '#' rows until the first data row and stops there: for a file
                            // of #a, #b, x, #c only #a and #b are kept, and x and #c are gone once
                            // the file is overwritten.
                            if(firstString.StartsWith("#"))
                            {
                                //ヘッダーリストへ追加（出力時に前へ出力するため）
                                recordList.Add(new List<string>(currentRecord));
                            }
                            else
                            {
                                //ファイルへの書き込み対象の領域へ来たらWhileループを抜ける
                                break;
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    // A failure while scanning returns false before the file is changed.
                    return false;
                }
                finally
                {
                    // 後始末
                    if (parser != null)
                    {
                        parser.Close();
                        parser = null;
                    }
                }

                //ファイルの属性を変更（読み取り専用の場合は書き込めないので）
                this.removeAttributeReadOnly(path);
            }

            // Runs after the read-only flag has been cleared; an exception from clearing it is not
            // inside any try here and reaches the caller.
            try
            {
                // The false argument truncates the file, so nothing survives except what is
                // written below; a missing file is created.
                sw = new System.IO.StreamWriter(path, false, Encoding.GetEncoding("Shift_JIS"));

                // A new file gets HeaderList as its header block; an existing file gets its own
                // leading '#' rows back.
                if (!reWrite)
                {
                    //新規ファイル
                    for (int line = 0; line < this.HeaderList.Count; line++)
                    {
                        // Fields are joined with commas, with none after the last one: a row of a,
                        // b, c is written as a,b,c followed by CRLF.
                        int col = 0;
                        foreach (String element in this.HeaderList[line])
                        {
                            sw.Write(this.trimString(element));
                            col++;
                            if (col != this.HeaderList[line].Count)
                            {
                                //行末以外であれば、カンマを出力
                                sw.Write(",");
                            }
                        }
                        //CRLFを改行コードに使用する（そうしないと、Excelで改行されない場合がある）
                        sw.Write("\r\n");
                    }
                }
                else
                {
                    //既存ファイル
                    for (int line = 0; line < recordList.Count; line++)
                    {
                        int col = 0;
                        foreach (String element in recordList[line])
                        {
                            sw.Write(this.trimString(element));
                            col++;
                            if (col != recordList[line].Count)
                            {
                                //行末以外であれば、カンマを出力
                                sw.Write(",");
                            }
                        }
                        //CRLFを改行コードに使用する（そうしないと、Excelで改行されない場合がある）
                        sw.Write("\r\n");
                    }
                }
                
                // Data rows always follow the header block, whichever source that block came from.
                for (int line = 0; line < this.RecordList.Count; line++)
                {
                    int col = 0;
                    foreach (String element in this.RecordList[line])
                    {
                        sw.Write(this.trimString(element));
                        col++;
                        if (col != this.RecordList[line].Count)
                        {
                            //行末以外であれば、カンマを出力
                            sw.Write(",");
                        }
                    }
                    //CRLFを改行コードに使用する（そうしないと、Excelで改行されない場合がある）
                    sw.Write("\r\n");
                }
            }
            catch (Exception)
            {
                // Write errors return false; the finally block still closes the writer.
                return false;
            }
            finally
            {
                // 後始末
                if (sw != null)
                {
                    sw.Close();
                    sw = null;
                }
            }

            return true;
        }

        /**
         * {@summary ファイルへすべて書き込み（上書き）}
         */
        public bool writeAll(String path)
        {
            // Receives every non-empty row of the existing file, header or data, in file order.
            List<List<String>> allValueList =
                new List<List<string>>();

            System.IO.StreamWriter sw = null;

            //既存ファイルの中身を退避
            if (this.isFileExist(path))
            {
                Microsoft.VisualBasic.FileIO.TextFieldParser parser = null;
                try
                {
                    parser = new Microsoft.VisualBasic.FileIO.TextFieldParser(path, Encoding.GetEncoding("Shift_JIS"));

                    //区切り文字形式
                    parser.TextFieldType = Microsoft.VisualBasic.FileIO.FieldType.Delimited;
                    parser.SetDelimiters(",");
                    //ダブルコーテーションで囲まれているかどうか
                    parser.HasFieldsEnclosedInQuotes = true;
                    //空白を取り除くかどうか
                    parser.TrimWhiteSpace = true;

                    while (parser.EndOfData == false)
                    {
                        //1行分の読み込み
                        String[] currentRecord = parser.ReadFields();
                        // Rows with no fields are not kept.
                        if (0 < currentRecord.Count<String>())
                        {
                            //退避
                            allValueList.Add(new List<string>(currentRecord));
                        }
                    }
                }
                catch (Exception)
                {
                    // A failure while reading the old contents returns false before the file is
                    // truncated.
                    return false;
                }
                finally
                {
                    // 後始末
                    if (parser != null)
                    {
                        parser.Close();
                        parser = null;
                    }
                }

                //ファイルの属性を変更（読み取り専用の場合は書き込めないので）
                this.removeAttributeReadOnly(path);
            }

            try
            {
                // Rewrites the file as its old rows followed by RecordList, so calling this twice
                // without clearing RecordList writes the same in-memory rows after the previous
                // output again.
                sw = new System.IO.StreamWriter(path, false, Encoding.GetEncoding("Shift_JIS"));

                //退避データ
                for (int line = 0; line < allValueList.Count; line++)
                {
                    int col = 0;
                    foreach (String element in allValueList[line])
                    {
                        // Old rows pass through trimString again, so fields that needed quotes are
                        // quoted again on output.
                        sw.Write(this.trimString(element));
                        col++;
                        if (col != allValueList[line].Count)
                        {
                            //行末以外であれば、カンマを出力
                            sw.Write(",");
                        }
                    }
                    //CRLFを改行コードに使用する（そうしないと、Excelで改行されない場合がある）
                    sw.Write("\r\n");
                }
                
                //書込データ
                for (int line = 0; line < this.RecordList.Count; line++)
                {
                    int col = 0;
                    foreach (String element in this.RecordList[line])
                    {
                        sw.Write(this.trimString(element));
                        col++;
                        if (col != this.RecordList[line].Count)
                        {
                            //行末以外であれば、カンマを出力
                            sw.Write(",");
                        }
                    }
                    //CRLFを改行コードに使用する（そうしないと、Excelで改行されない場合がある）
                    sw.Write("\r\n");
                }
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                // 後始末
                if (sw != null)
                {
                    sw.Close();
                    sw = null;
                }
            }

            return true;
        }


        /**
         * {@summary 書き込みレコード要素の追加}
         * {@param record 登録対象レコード}
         */
        public void addRecord(List<String> record)
        {
            // Stores the caller's list itself, so changing that list afterwards changes what is
            // written.
            this.RecordList.Add(record);
        }

        private Boolean isFileExist (String path)
        {
            try
            {
                // An exception from the existence check counts as the file being absent.
                return System.IO.File.Exists(path);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Clears only the ReadOnly bit and keeps every other attribute; a file that is not
        /// read-only is left as it is.
        /// </summary>
        private void removeAttributeReadOnly(String path)
        {
            //属性取得
            System.IO.FileAttributes fileAtt = System.IO.File.GetAttributes(path);

            //属性にReadOnlyが含まれているか調べる
            if ((fileAtt & System.IO.FileAttributes.ReadOnly) ==
            System.IO.FileAttributes.ReadOnly)
            {
                //ReadOnlyを削る
                fileAtt &= ~System.IO.FileAttributes.ReadOnly;
                //属性を設定
                System.IO.File.SetAttributes(path, fileAtt);
            }
        }

        /*-----------------------*/
        /*  文字列成型           */
        /*-----------------------*/
        private string trimString(string field)
        {
            //カンマを含んでいたらダブルコーテーションをつける
            if (-1 < field.IndexOf('"') ||
                -1 < field.IndexOf(',') ||
                -1 < field.IndexOf('\t') ||
                -1 < field.IndexOf('\n') ||
                -1 < field.IndexOf('\r'))
            {
                //ダブルコーテーションをエスケープ
                if (-1 < field.IndexOf('"'))
                {
                    // Quotes are doubled before the field is wrapped: the field a"b becomes
                    // "a""b".
                    field = field.Replace("\"", "\"\"");
                }
                // A field containing a quote, comma, tab, CR or LF is wrapped in quotes, so x,y is
                // written as "x,y"; other fields pass through unchanged.
                field = "\"" + field + "\"";
            }
            return field;
        }


    }
}
