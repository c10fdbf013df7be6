/*
 * Reads every row of the SQL Server Compact INFORMATION_SCHEMA.COLUMNS view, using the connection
 * string from application settings, and builds an XML document with one Table element per table,
 * each holding one element per column that is named after the column and carries a Type attribute.
 * Any exception is written to the console, and the document is returned as it stands at that
 * point.
 */
using System;
using System.Xml;
using System.Data.SqlServerCe;

namespace Midas
{
	/// <summary>
	/// Класс, предназначенный для экспорта структуры базы данных в формат XML.
	/// </summary>
	class Export
    {
        /// <summary>
        /// Метод отвечает за генерацию XML документа со списком таблиц и столбцов из БД.
        /// </summary>
        /// <returns>XML документ с таблицами и типами их столбцов.</returns>
        public XmlDocument ExportData()
        {
            XmlDocument doc = new XmlDocument();
            try
            {
                SqlCeConnection connCE;
                SqlCeDataReader sqlCeDataReader = null;

                connCE = new SqlCeConnection(Midas.Properties.Settings.Default.BazaCustomConnect);

                SqlCeCommand query = new SqlCeCommand("SELECT * FROM INFORMATION_SCHEMA.COLUMNS",connCE);
                connCE.Open();
                sqlCeDataReader = query.ExecuteReader();

                XmlNode dobj = doc.CreateNode(XmlNodeType.XmlDeclaration,"","");
                doc.AppendChild(dobj);
                XmlElement Base = doc.CreateElement("","Tables","");
                // Starts as the text "null" so that the first row opens a new Table element,
                // unless a table is actually named null.
                string name = "null";
                XmlElement Table = null;
                while (sqlCeDataReader.Read())
                {
                    Console.Write(sqlCeDataReader["DATA_TYPE"].ToString()+" "+sqlCeDataReader["COLUMN_NAME"].ToString()+"\n");
                    // Only the previous row is compared, so rows for tables A, A, B, A produce
                    // Table A, Table B and then a second Table A.
                    if (name != sqlCeDataReader["TABLE_NAME"].ToString())
                    {
                        name = sqlCeDataReader["TABLE_NAME"].ToString();
                        Table = doc.CreateElement("", "Table", "");
                        Table.SetAttribute("Name", name);
                        Base.AppendChild(Table);
                    }
                   // The column name becomes the XML element name, so a name that is not a valid
                   // XML name makes CreateElement throw and ends the export in the catch.
                   XmlElement element = doc.CreateElement("", sqlCeDataReader["COLUMN_NAME"].ToString(), "");
                   element.SetAttribute("Type", sqlCeDataReader["DATA_TYPE"].ToString());
                   if (Table != null)
                       Table.AppendChild(element);
                }
                // The root is attached only after every row is read, so a failure in the loop
                // returns a document holding just the declaration.
                doc.AppendChild(Base);
                Console.Write(doc.InnerXml);
                connCE.Close();
            }
            catch (Exception ex)
            {
                Console.Write(ex.Message);
            }
            return doc;
        }
	}
}
