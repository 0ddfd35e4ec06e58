/*
 * Stores typed values per file in a database, keyed by an object class name and an attribute name:
 * one table names the classes, one names the attributes, and each data type (integer, boolean,
 * string, datetime, float, binary) has its own value table. Every getter and setter first turns
 * the two names into Ids through GetClassId and GetAttributeId, which insert a name the first time
 * it is seen, then finds the value row by class Id, attribute Id and file Id. New rows are written
 * in two steps: an empty record is added to get its Id, then its columns are filled by an update
 * matched on that Id. Most getters insert the default as a new value row when none is found, so a
 * read can also write to the database; setters update the row they find or create one.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using CommonLib;

namespace DataBaseLib {
    /// <summary>
    /// Holds only static members; nothing is cached between calls, so every call goes to the
    /// database again for the class Id, the attribute Id and the value row.
    /// </summary>
    public class BDObject {
        /// <summary>
        /// Convert.ToInt32 stores the member's position in the Type column of OBJECT_ATTRIBUTE,
        /// counting from zero: Integer is 0 and Boolean is 5. Inserting a member in the middle
        /// would change the numbers stored for the members after it.
        /// </summary>
        public enum Type { Integer, Float, String, Memo, DateTime, Boolean, Binary }

        /// <summary>
        /// Looks up a class row by name and creates it on a miss, so the result is the Id of an
        /// existing or new row. A null name is treated the same as an empty name, so both share one
        /// row. The name goes through Strings.DoubleQuote before it is placed inside the quoted SQL
        /// literal.
        /// </summary>
        public static int GetClassId(string ObjClassName) {
            int re = DB.Command.GetId("[OBJECT_CLASS]", "[OBJECT_CLASS].[Name]='" + Strings.DoubleQuote(ObjClassName ?? "") + "'");
            if (re == -1) {
                // AddNewEmptyRecord returns the new row's Id; the update that follows writes the
                // name into that same row.
                re = DB.Tools.AddNewEmptyRecord("[OBJECT_CLASS]");
                DB.Command.UpdateRecord("[OBJECT_CLASS]", "[Name]='" + Strings.DoubleQuote(ObjClassName ?? "") + "'", "[Id]=" + re.ToString());
            }
            return re;
        }

        /// <summary>
        /// Attributes are matched on both name and type, so one name used with two types gets two
        /// separate rows and two Ids. For example, "Visible" looked up as Integer (type 0) and then
        /// as Boolean (type 5) makes two rows.
        /// </summary>
        public static int GetAttributeId(string ObjAttribute, BDObject.Type ObjType) {
            int re = DB.Command.GetId("[OBJECT_ATTRIBUTE]", "[OBJECT_ATTRIBUTE].[Name]='" + Strings.DoubleQuote(ObjAttribute ?? "") + "' AND [OBJECT_ATTRIBUTE].[Type]=" + Convert.ToInt32(ObjType).ToString());
            if (re == -1) {
                re = DB.Tools.AddNewEmptyRecord("[OBJECT_ATTRIBUTE]");
                DB.Command.UpdateRecord("[OBJECT_ATTRIBUTE]", "[Name]='" + Strings.DoubleQuote(ObjAttribute ?? "") + "', [Type]=" + Convert.ToInt32(ObjType).ToString(), "[Id]=" + re.ToString());
            }
            return re;
        }

        /// <summary>
        /// Same as the five-argument overload with saving switched on, so a missing value is
        /// written to the table with the default.
        /// </summary>
        public static int GetIntValue(int _FileId, string _ObjClassName, string _ObjAttribute, int _DefaultValue) {
            return GetIntValue(_FileId, _ObjClassName, _ObjAttribute, _DefaultValue, true);
        }

        /// <summary>
        /// Finds the integer value for the file, class and attribute. On a miss with
        /// _SaveIfNotExist true, it inserts a row holding _DefaultValue and then reads that row
        /// back. With the flag false it writes nothing and returns the default. For example, if no
        /// row exists and the flag is false, 7 comes back for a default of 7 and the table is
        /// unchanged.
        /// </summary>
        public static int GetIntValue(int _FileId, string _ObjClassName, string _ObjAttribute, int _DefaultValue, bool _SaveIfNotExist) {
            int Id_ObjValue = -1;
            int Id_ObjClass = BDObject.GetClassId(_ObjClassName);
            int Id_ObjAttribute = BDObject.GetAttributeId(_ObjAttribute, BDObject.Type.Integer);
            Id_ObjValue = DB.Command.GetId("[OBJECT_VAL_INTEGER]", "[OBJECT_VAL_INTEGER].[Id_Class]=" + Id_ObjClass.ToString() + " AND [OBJECT_VAL_INTEGER].[Id_Attribute]=" + Id_ObjAttribute.ToString() + " AND [OBJECT_VAL_INTEGER].[Id_File]=" + _FileId.ToString());
            // Both operands are plain bools, so the non-short-circuit & gives the same result as
            // &&.
            if (Id_ObjValue == -1 & _SaveIfNotExist) {
                Id_ObjValue = DB.Tools.AddNewEmptyRecord("[OBJECT_VAL_INTEGER]");
                DB.Command.UpdateRecord("[OBJECT_VAL_INTEGER]", "[Id_File]=" + _FileId.ToString() + ", [Id_Class]=" + Id_ObjClass.ToString() + ", [Id_Attribute]=" + Id_ObjAttribute.ToString() + ", [Value]=" + _DefaultValue.ToString(), "[Id]=" + Id_ObjValue.ToString());
            }
            // The default stays the result when no row exists or its Value is DBNull.
            int re = _DefaultValue;
            if (Id_ObjValue != -1) {
                object tmp = DB.Direct.GetField("[OBJECT_VAL_INTEGER]", "Value", Id_ObjValue);
                if (tmp != DBNull.Value)
                    re = Convert.ToInt32(tmp);
            }
            return re;
        }

        /// <summary>
        /// Writes the value for the file, class and attribute, updating the row it finds or
        /// inserting a new one that already holds _Value.
        /// </summary>
        public static void SetIntValue(int _FileId, string _ObjClassName, string _ObjAttribute, int _Value) {
            int Id_ObjValue = -1;
            int Id_ObjClass = BDObject.GetClassId(_ObjClassName);
            int Id_ObjAttribute = BDObject.GetAttributeId(_ObjAttribute, BDObject.Type.Integer);
            Id_ObjValue = DB.Command.GetId("[OBJECT_VAL_INTEGER]", "[OBJECT_VAL_INTEGER].[Id_Class]=" + Id_ObjClass.ToString() + " AND [OBJECT_VAL_INTEGER].[Id_Attribute]=" + Id_ObjAttribute.ToString() + " AND [OBJECT_VAL_INTEGER].[Id_File]=" + _FileId.ToString());
            if (Id_ObjValue == -1) {
                Id_ObjValue = DB.Tools.AddNewEmptyRecord("[OBJECT_VAL_INTEGER]");
                DB.Command.UpdateRecord("[OBJECT_VAL_INTEGER]", "[Id_File]=" + _FileId.ToString() + ", [Id_Class]=" + Id_ObjClass.ToString() + ", [Id_Attribute]=" + Id_ObjAttribute.ToString() + ", [Value]=" + _Value.ToString(), "[Id]=" + Id_ObjValue.ToString());
            } else
                DB.Direct.SetField("[OBJECT_VAL_INTEGER]", "Value", Id_ObjValue, _Value);
        }

        /// <summary>
        /// Unlike the integer and string getters, this one has no save flag: a missing row is
        /// always created with DefaultValue, so Id_ObjValue is never -1 when it is read below.
        /// </summary>
        public static bool GetBoolValue(int Id_File, string ObjClassName, string ObjAttribute, bool DefaultValue) {
            bool re = DefaultValue;
            int Id_ObjValue = -1;
            int Id_ObjClass = BDObject.GetClassId(ObjClassName);
            int Id_ObjAttribute = BDObject.GetAttributeId(ObjAttribute, BDObject.Type.Boolean);
            Id_ObjValue = DB.Command.GetId("[OBJECT_VAL_BOOLEAN]", "[OBJECT_VAL_BOOLEAN].[Id_Class]=" + Id_ObjClass.ToString() + " AND [OBJECT_VAL_BOOLEAN].[Id_Attribute]=" + Id_ObjAttribute.ToString() + " AND [OBJECT_VAL_BOOLEAN].[Id_File]=" + Id_File.ToString());
            if (Id_ObjValue == -1) {
                Id_ObjValue = DB.Tools.AddNewEmptyRecord("[OBJECT_VAL_BOOLEAN]");
                // The bool goes into the SQL text as a number: true becomes 1 and false becomes 0.
                DB.Command.UpdateRecord("[OBJECT_VAL_BOOLEAN]", "[Id_File]=" + Id_File.ToString() + ", [Id_Class]=" + Id_ObjClass.ToString() + ", [Id_Attribute]=" + Id_ObjAttribute.ToString() + ", [Value]=" + Convert.ToInt32(DefaultValue).ToString(), "[Id]=" + Id_ObjValue.ToString());
            }
            object tmp = DB.Direct.GetField("[OBJECT_VAL_BOOLEAN]", "Value", Id_ObjValue);
            if (tmp != DBNull.Value)
                re = Convert.ToBoolean(tmp);
            return re;
        }

        /// <summary>
        /// On a new row the value is written as 1 or 0 in the update text; on an existing row the
        /// bool itself is handed to SetField.
        /// </summary>
        public static void SetBoolValue(int Id_File, string ObjClassName, string ObjAttribute, bool Value) {
            int Id_ObjValue = -1;
            int Id_ObjClass = BDObject.GetClassId(ObjClassName);
            int Id_ObjAttribute = BDObject.GetAttributeId(ObjAttribute, BDObject.Type.Boolean);
            Id_ObjValue = DB.Command.GetId("[OBJECT_VAL_BOOLEAN]", "[OBJECT_VAL_BOOLEAN].[Id_Class]=" + Id_ObjClass.ToString() + " AND [OBJECT_VAL_BOOLEAN].[Id_Attribute]=" + Id_ObjAttribute.ToString() + " AND [OBJECT_VAL_BOOLEAN].[Id_File]=" + Id_File.ToString());
            if (Id_ObjValue == -1) {
                Id_ObjValue = DB.Tools.AddNewEmptyRecord("[OBJECT_VAL_BOOLEAN]");
                DB.Command.UpdateRecord("[OBJECT_VAL_BOOLEAN]", "[Id_File]=" + Id_File.ToString() + ", [Id_Class]=" + Id_ObjClass.ToString() + ", [Id_Attribute]=" + Id_ObjAttribute.ToString() + ", [Value]=" + Convert.ToInt32(Value).ToString(), "[Id]=" + Id_ObjValue.ToString());
            } else
                DB.Direct.SetField("[OBJECT_VAL_BOOLEAN]", "Value", Id_ObjValue, Value);
        }

        public static string GetStringValue(int _FileId, string _ObjClassName, string _ObjAttribute, string _DefaultValue) {
            return GetStringValue(_FileId, _ObjClassName, _ObjAttribute, _DefaultValue, true);
        }

        /// <summary>
        /// Follows the same lookup, optional insert and read-back steps as the integer getter, but
        /// for the string table. With saving switched off and no row found, _DefaultValue is
        /// returned unchanged, including when it is null.
        /// </summary>
        public static string GetStringValue(int _FileId, string _ObjClassName, string _ObjAttribute, string _DefaultValue, bool _SaveIfNotExist) {
            int Id_ObjValue = -1;            
            int Id_ObjClass = GetClassId(_ObjClassName);
            int Id_ObjAttribute = GetAttributeId(_ObjAttribute, Type.String);
            Id_ObjValue = DB.Command.GetId("[OBJECT_VAL_STRING]", "[OBJECT_VAL_STRING].[Id_Class]=" + Id_ObjClass.ToString() + " AND [OBJECT_VAL_STRING].[Id_Attribute]=" + Id_ObjAttribute.ToString() + " AND [OBJECT_VAL_STRING].[Id_File]=" + _FileId.ToString());
            if(Id_ObjValue == -1 & _SaveIfNotExist) {
                Id_ObjValue = DB.Tools.AddNewEmptyRecord("[OBJECT_VAL_STRING]");
                // A null default is stored as NULL, which GetField reads back as an empty
                // string.
                DB.Command.UpdateRecord("[OBJECT_VAL_STRING]", "[Id_File]=" + _FileId.ToString() + ", [Id_Class]=" + Id_ObjClass.ToString() + ", [Id_Attribute]=" + Id_ObjAttribute.ToString() + ", [Value]=" + (_DefaultValue == null ? "NULL" : "'" + Strings.DoubleQuote(_DefaultValue.ToString()) + "'"), "[Id]=" + Id_ObjValue.ToString());
            }
            string re = _DefaultValue;
            if(Id_ObjValue != -1) {
                object tmp = DB.Direct.GetField("[OBJECT_VAL_STRING]", "Value", Id_ObjValue);
                // Both null and DBNull leave the default in place; any other object is converted
                // with Convert.ToString.
                if(tmp != null && tmp != DBNull.Value)
                    re = Convert.ToString(tmp);
            }
            return re;
        }

        /// <summary>
        /// Writes the string value for the file, class and attribute, inserting a row or updating
        /// the one found.
        /// </summary>
        public static void SetStringValue(int Id_File, string ObjClassName, string ObjAttribute, string Value) {
            int Id_ObjValue = -1;
            int Id_ObjClass = GetClassId(ObjClassName);
            int Id_ObjAttribute = GetAttributeId(ObjAttribute, Type.String);
            Id_ObjValue = DB.Command.GetId("[OBJECT_VAL_STRING]", "[OBJECT_VAL_STRING].[Id_Class]=" + Id_ObjClass.ToString() + " AND [OBJECT_VAL_STRING].[Id_Attribute]=" + Id_ObjAttribute.ToString() + " AND [OBJECT_VAL_STRING].[Id_File]=" + Id_File.ToString());
            if(Id_ObjValue == -1) {
                Id_ObjValue = DB.Tools.AddNewEmptyRecord("[OBJECT_VAL_STRING]");
                // A null Value is stored as NULL when the row is new.
                // Existing rows take the value through SetField.
                DB.Command.UpdateRecord("[OBJECT_VAL_STRING]", "[Id_File]=" + Id_File.ToString() + ", [Id_Class]=" + Id_ObjClass.ToString() + ", [Id_Attribute]=" + Id_ObjAttribute.ToString() + ", [Value]=" + (Value == null ? "NULL" : "'" + Strings.DoubleQuote(Value.ToString()) + "'"), "[Id]=" + Id_ObjValue.ToString());
            } else
                DB.Direct.SetField("[OBJECT_VAL_STRING]", "Value", Id_ObjValue, Value);
        }

        /// <summary>
        /// A missing row is always created. Its key columns are set in the update text and the
        /// default is written afterwards through SetField, so the DateTime is never formatted into
        /// SQL text. The row is then read back; DBNull keeps DefaultValue.
        /// </summary>
        public static DateTime GetDateTimeValue(int Id_File, string ObjClassName, string ObjAttribute, DateTime DefaultValue) {
            int Id_ObjValue = -1;
            int Id_ObjClass = BDObject.GetClassId(ObjClassName);
            int Id_ObjAttribute = BDObject.GetAttributeId(ObjAttribute, BDObject.Type.Integer);
            Id_ObjValue = DB.Command.GetId("[OBJECT_VAL_DATETIME]", "[OBJECT_VAL_DATETIME].[Id_Class]=" + Id_ObjClass.ToString() + " AND [OBJECT_VAL_DATETIME].[Id_Attribute]=" + Id_ObjAttribute.ToString() + " AND [OBJECT_VAL_DATETIME].[Id_File]=" + Id_File.ToString());
            if (Id_ObjValue == -1) {
                Id_ObjValue = DB.Tools.AddNewEmptyRecord("[OBJECT_VAL_DATETIME]");
                DB.Command.UpdateRecord("[OBJECT_VAL_DATETIME]", "[Id_File]=" + Id_File.ToString() + ", [Id_Class]=" + Id_ObjClass.ToString() + ", [Id_Attribute]=" + Id_ObjAttribute.ToString(), "[Id]=" + Id_ObjValue.ToString());
                // Writing the default before the read below means a new row returns DefaultValue
                // through the same read path as an existing one.
                DB.Direct.SetField("[OBJECT_VAL_DATETIME]", "Value", Id_ObjValue, DefaultValue);
            }
            DateTime re = DefaultValue;
            object tmp = DB.Direct.GetField("[OBJECT_VAL_DATETIME]", "Value", Id_ObjValue);
            if (tmp != DBNull.Value)
                re = Convert.ToDateTime(tmp);
            return re;
        }

        /// <summary>
        /// A new row gets only its key columns at first; the SetField call after the branch writes
        /// Value for new and existing rows alike.
        /// </summary>
        public static void SetDateTimeValue(int Id_File, string ObjClassName, string ObjAttribute, System.DateTime Value) {
            int Id_ObjValue = -1;
            int Id_ObjClass = BDObject.GetClassId(ObjClassName);
            int Id_ObjAttribute = BDObject.GetAttributeId(ObjAttribute, BDObject.Type.Integer);
            Id_ObjValue = DB.Command.GetId("[OBJECT_VAL_DATETIME]", "[OBJECT_VAL_DATETIME].[Id_Class]=" + Id_ObjClass.ToString() + " AND [OBJECT_VAL_DATETIME].[Id_Attribute]=" + Id_ObjAttribute.ToString() + " AND [OBJECT_VAL_DATETIME].[Id_File]=" + Id_File.ToString());
            if (Id_ObjValue == -1) {
                Id_ObjValue = DB.Tools.AddNewEmptyRecord("[OBJECT_VAL_DATETIME]");
                DB.Command.UpdateRecord("[OBJECT_VAL_DATETIME]", "[Id_File]=" + Id_File.ToString() + ", [Id_Class]=" + Id_ObjClass.ToString() + ", [Id_Attribute]=" + Id_ObjAttribute.ToString(), "[Id]=" + Id_ObjValue.ToString());
            }
            DB.Direct.SetField("[OBJECT_VAL_DATETIME]", "Value", Id_ObjValue, Value);
        }

        /// <summary>
        /// Works the same way as GetDateTimeValue, with a decimal and the float table: a missing
        /// row is created, given DefaultValue through SetField and read back.
        /// </summary>
        public static decimal GetFloatValue(int Id_File, string ObjClassName, string ObjAttribute, decimal DefaultValue) {
            int Id_ObjValue = -1;
            int Id_ObjClass = BDObject.GetClassId(ObjClassName);
            int Id_ObjAttribute = BDObject.GetAttributeId(ObjAttribute, BDObject.Type.Integer);
            Id_ObjValue = DB.Command.GetId("[OBJECT_VAL_FLOAT]", "[OBJECT_VAL_FLOAT].[Id_Class]=" + Id_ObjClass.ToString() + " AND [OBJECT_VAL_FLOAT].[Id_Attribute]=" + Id_ObjAttribute.ToString() + " AND [OBJECT_VAL_FLOAT].[Id_File]=" + Id_File.ToString());
            if (Id_ObjValue == -1) {
                Id_ObjValue = DB.Tools.AddNewEmptyRecord("[OBJECT_VAL_FLOAT]");
                DB.Command.UpdateRecord("[OBJECT_VAL_FLOAT]", "[Id_File]=" + Id_File.ToString() + ", [Id_Class]=" + Id_ObjClass.ToString() + ", [Id_Attribute]=" + Id_ObjAttribute.ToString(), "[Id]=" + Id_ObjValue.ToString());
                DB.Direct.SetField("[OBJECT_VAL_FLOAT]", "Value", Id_ObjValue, DefaultValue);
            }
            decimal re = DefaultValue;
            object tmp = DB.Direct.GetField("[OBJECT_VAL_FLOAT]", "Value", Id_ObjValue);
            if (tmp != DBNull.Value)
                re = Convert.ToDecimal(tmp);
            return re;
        }

        /// <summary>
        /// As in SetDateTimeValue, a new row gets its keys first and the single SetField call at
        /// the end writes the value in either case.
        /// </summary>
        public static void SetFloatValue(int Id_File, string ObjClassName, string ObjAttribute, decimal Value) {
            int Id_ObjValue = -1;
            int Id_ObjClass = BDObject.GetClassId(ObjClassName);
            int Id_ObjAttribute = BDObject.GetAttributeId(ObjAttribute, BDObject.Type.Integer);
            Id_ObjValue = DB.Command.GetId("[OBJECT_VAL_FLOAT]", "[OBJECT_VAL_FLOAT].[Id_Class]=" + Id_ObjClass.ToString() + " AND [OBJECT_VAL_FLOAT].[Id_Attribute]=" + Id_ObjAttribute.ToString() + " AND [OBJECT_VAL_FLOAT].[Id_File]=" + Id_File.ToString());
            if (Id_ObjValue == -1) {
                Id_ObjValue = DB.Tools.AddNewEmptyRecord("[OBJECT_VAL_FLOAT]");
                DB.Command.UpdateRecord("[OBJECT_VAL_FLOAT]", "[Id_File]=" + Id_File.ToString() + ", [Id_Class]=" + Id_ObjClass.ToString() + ", [Id_Attribute]=" + Id_ObjAttribute.ToString(), "[Id]=" + Id_ObjValue.ToString());
            }
            DB.Direct.SetField("[OBJECT_VAL_FLOAT]", "Value", Id_ObjValue, Value);
        }

        /// <summary>
        /// A row is created only when DefaultValue is not null, so a null default with no row
        /// returns null and writes nothing. A stored image is kept as bytes and rebuilt with
        /// Image.FromStream.
        /// </summary>
        public static Image GetImageValue(int Id_File, string ObjClassName, string ObjAttribute, Image DefaultValue) {
            int Id_ObjValue = -1;
            int Id_ObjClass = BDObject.GetClassId(ObjClassName);
            int Id_ObjAttribute = BDObject.GetAttributeId(ObjAttribute, BDObject.Type.Integer);
            Id_ObjValue = DB.Command.GetId("[OBJECT_VAL_BINARY]", "[OBJECT_VAL_BINARY].[Id_Class]=" + Id_ObjClass.ToString() + " AND [OBJECT_VAL_BINARY].[Id_Attribute]=" + Id_ObjAttribute.ToString() + " AND [OBJECT_VAL_BINARY].[Id_File]=" + Id_File.ToString());
            if (Id_ObjValue == -1 && DefaultValue != null) {               
                Id_ObjValue = DB.Tools.AddNewEmptyRecord("[OBJECT_VAL_BINARY]");
                DB.Command.UpdateRecord("[OBJECT_VAL_BINARY]", "[Id_File]=" + Id_File.ToString() + ", [Id_Class]=" + Id_ObjClass.ToString() + ", [Id_Attribute]=" + Id_ObjAttribute.ToString(), "[Id]=" + Id_ObjValue.ToString());
                // The default is stored as PNG bytes, whatever format it was loaded in.
                DB.Direct.SetField("[OBJECT_VAL_BINARY]", "Value", Id_ObjValue, BDObject.ImgToByteArray(DefaultValue, System.Drawing.Imaging.ImageFormat.Png));
            }
            object re = DefaultValue;
            if (Id_ObjValue != -1) {
                object valField = DB.Direct.GetField("[OBJECT_VAL_BINARY]", "Value", Id_ObjValue);
                if (valField != DBNull.Value) {
                    // An empty byte array is treated like a missing value, so the default is
                    // returned.
                    if (((Byte[])valField).Length > 0) {
                        MemoryStream stream = null;
                        stream = new MemoryStream((Byte[])valField);
                        // The stream is not closed here; an image made by Image.FromStream needs
                        // its stream to stay open for as long as the image is used.
                        re = Image.FromStream(stream);
                    }
                }
            }
            return (Image)re;
        }

        /// <summary>
        /// The row is created even when Value is null, so a null write still leaves a row for this
        /// file, class and attribute.
        /// </summary>
        public static void SetImageValue(int Id_File, string ObjClassName, string ObjAttribute, System.Drawing.Image Value) {
            int Id_ObjValue = -1;
            int Id_ObjClass = BDObject.GetClassId(ObjClassName);
            int Id_ObjAttribute = BDObject.GetAttributeId(ObjAttribute, BDObject.Type.Integer);
            Id_ObjValue = DB.Command.GetId("[OBJECT_VAL_BINARY]", "[OBJECT_VAL_BINARY].[Id_Class]=" + Id_ObjClass.ToString() + " AND [OBJECT_VAL_BINARY].[Id_Attribute]=" + Id_ObjAttribute.ToString() + " AND [OBJECT_VAL_BINARY].[Id_File]=" + Id_File.ToString());
            if (Id_ObjValue == -1) {
                Id_ObjValue = DB.Tools.AddNewEmptyRecord("[OBJECT_VAL_BINARY]");
                DB.Command.UpdateRecord("[OBJECT_VAL_BINARY]", "[Id_File]=" + Id_File.ToString() + ", [Id_Class]=" + Id_ObjClass.ToString() + ", [Id_Attribute]=" + Id_ObjAttribute.ToString(), "[Id]=" + Id_ObjValue.ToString());
            }

            // Images are always stored as PNG, matching what GetImageValue writes for its default.
            if(Value != null)
                DB.Direct.SetField("[OBJECT_VAL_BINARY]", "Value", Id_ObjValue, BDObject.ImgToByteArray(Value, System.Drawing.Imaging.ImageFormat.Png));
            else
                DB.Direct.SetField("[OBJECT_VAL_BINARY]", "Value", Id_ObjValue, null);
        }

        /// <summary>
        /// Saves the image into a new in-memory stream in the given format and returns the bytes.
        /// AImage and AFormat are used as given, with no checks.
        /// </summary>
        public static byte[] ImgToByteArray(Image AImage, System.Drawing.Imaging.ImageFormat AFormat) {
            MemoryStream stream = new MemoryStream();
            AImage.Save(stream, AFormat);
            // ToArray copies only the bytes written, so the stored blob is exactly the image.
            return stream.ToArray();
        }
    }
}
