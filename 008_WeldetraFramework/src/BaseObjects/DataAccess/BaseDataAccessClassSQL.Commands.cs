using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;

namespace Weldetra.Framework.BaseObjects.DataAccess
{
    /// <summary>
    /// Stored procedure helpers of the SQL Server data access classes: parameters derived from the procedure,
    /// filled from the search parameters or an object's properties, and records read into objects by column name.
    /// </summary>
    public abstract partial class BaseDataAccessClassSQL
    {
        private const BindingFlags c_propertyFlags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase;

        /// <summary>
        /// Fills the command's parameters with those the stored procedure declares.
        /// </summary>
        protected void CreateParameterList(SqlCommand p_sqlCmd)
        {
            // The connection is closed again only if this method opened it, so an already open
            // connection stays open.
            bool l_open = p_sqlCmd.Connection.State == ConnectionState.Open;

            if (!l_open)
                p_sqlCmd.Connection.Open();
            try
            {
                // DeriveParameters needs an open connection and queries the server on each call.
                // It replaces the command's parameters with the procedure's, @RETURN_VALUE
                // included.
                SqlCommandBuilder.DeriveParameters(p_sqlCmd);
            }
            finally
            {
                if (!l_open)
                    p_sqlCmd.Connection.Close();
            }
        }

        /// <summary>
        /// Gives each parameter named after a search parameter (@Name) its value.
        /// </summary>
        protected void LoadSearchParameters(SqlParameterCollection p_parameters)
        {
            foreach (string l_key in this.SearchParameters.Keys)
            {
                // Keys are stored without '@', so key "Id" fills "@Id". Keys with no matching
                // parameter are ignored.
                string l_name = "@" + l_key;
                if (p_parameters.Contains(l_name))
                    p_parameters[l_name].Value = this.SearchParameters[l_key];
            }
        }

        protected void LoadParametersFromObject(BaseClass p_object, SqlParameterCollection p_parameters)
        {
            this.LoadParametersFromObject(p_object, p_parameters, null);
        }

        /// <summary>
        /// Gives each input parameter (@Name) the value of the object's property of that name.
        /// </summary>
        protected void LoadParametersFromObject(BaseClass p_object, SqlParameterCollection p_parameters, BaseColumnTranslationCollection p_translations)
        {
            foreach (SqlParameter l_parameter in p_parameters)
            {
                // Only the return value is skipped; output and input/output parameters are still
                // filled.
                if (l_parameter.Direction == ParameterDirection.ReturnValue)
                    continue;

                PropertyInfo l_property = p_object.GetType().GetProperty(PropertyName(l_parameter.ParameterName.TrimStart('@'), p_translations), c_propertyFlags);
                // A null property value is sent as DBNull, because ADO.NET treats a null Value as
                // a parameter not supplied. Parameters with no matching property keep their value.
                if (l_property != null)
                    l_parameter.Value = l_property.GetValue(p_object, null) ?? DBNull.Value;
            }
        }

        protected void LoadValuesInObject(BaseClass p_object, DataRow p_row)
        {
            this.LoadValuesInObject(p_object, p_row, null);
        }

        /// <summary>
        /// Sets the object's properties from the columns of the same name.
        /// </summary>
        protected void LoadValuesInObject(BaseClass p_object, DataRow p_row, BaseColumnTranslationCollection p_translations)
        {
            foreach (DataColumn l_column in p_row.Table.Columns)
                SetValue(p_object, PropertyName(l_column.ColumnName, p_translations), p_row[l_column]);
        }

        protected void LoadValuesInObject(BaseClass p_object, IDataReader p_reader)
        {
            this.LoadValuesInObject(p_object, p_reader, null);
        }

        /// <summary>
        /// Sets the object's properties from the columns of the same name.
        /// </summary>
        protected void LoadValuesInObject(BaseClass p_object, IDataReader p_reader, BaseColumnTranslationCollection p_translations)
        {
            for (int i = 0; i < p_reader.FieldCount; i++)
                SetValue(p_object, PropertyName(p_reader.GetName(i), p_translations), p_reader.GetValue(i));
        }

        /// <summary>
        /// Runs a stored procedure with the search parameters; the result holds its return value.
        /// </summary>
        protected BaseResult ExecuteStoredProc(string p_spName)
        {
            // The name is wrapped in brackets and sent as one identifier.
            SqlCommand l_sqlCmd = new SqlCommand(string.Format("[{0}]", p_spName), this.Connection, this.Transaction);
            l_sqlCmd.CommandType = CommandType.StoredProcedure;
            l_sqlCmd.CommandTimeout = this.Options.CommandTimeout;

            try
            {
                // An own connection is opened here and closed in finally. CreateParameterList then
                // finds it open and leaves it alone.
                if (!this.UseSharedConnection)
                    this.Connection.Open();
                this.CreateParameterList(l_sqlCmd);
                this.LoadSearchParameters(l_sqlCmd.Parameters);
                l_sqlCmd.ExecuteNonQuery();
                // The result holds a value only if DeriveParameters added @RETURN_VALUE; otherwise
                // it is null.
                return new BaseResult(0, string.Format("{0} executed.", p_spName), l_sqlCmd.Parameters.Contains("@RETURN_VALUE") ? l_sqlCmd.Parameters["@RETURN_VALUE"].Value : null);
            }
            catch (SqlException ex)
            {
                // Only SqlException becomes a -1 result; other exceptions propagate to the caller.
                return new BaseResult(-1, string.Format("Database Error Encountered.  Error: {0}", ex.Message));
            }
            finally
            {
                if (!this.UseSharedConnection)
                    this.Connection.Close();
            }
        }

        private static string PropertyName(string p_columnName, BaseColumnTranslationCollection p_translations)
        {
            // A translation maps a column name to a property name. Without one, the names must
            // match.
            BaseColumnTranslation l_translation = p_translations == null ? null : p_translations.GetTranslation(p_columnName);
            return l_translation == null ? p_columnName : l_translation.PropertyName;
        }

        private static void SetValue(BaseClass p_object, string p_propertyName, object p_value)
        {
            PropertyInfo l_property = p_object.GetType().GetProperty(p_propertyName, c_propertyFlags);
            // Null and DBNull leave the property unchanged, so a null column does not clear an
            // earlier value.
            if (l_property == null || !l_property.CanWrite || p_value == null || p_value is DBNull)
                return;

            // Nullable<T> is unwrapped to T. Enums go through Enum.ToObject, so an int 2 becomes
            // the member whose value is 2. Anything else goes through Convert.ChangeType, which
            // throws if the value cannot be converted.
            Type l_type = Nullable.GetUnderlyingType(l_property.PropertyType) ?? l_property.PropertyType;
            l_property.SetValue(p_object, l_type.IsEnum ? Enum.ToObject(l_type, p_value) : Convert.ChangeType(p_value, l_type), null);
        }
    }
}
