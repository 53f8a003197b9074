// Stand-in for Microsoft SQL Server written for this program: stored procedures. CREATE PROCEDURE
// keeps the procedure's text; EXEC name arg, ... binds the arguments to its parameters by place
// (as values of the parameters' types) and runs its body's statements on the current database.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn
{
    partial class Session
    {
        static string Definition(TSqlFragment st)
        {
            return string.Join("", st.ScriptTokenStream.Skip(st.FirstTokenIndex).Take(st.LastTokenIndex - st.FirstTokenIndex + 1).Select(t => t.Text));
        }

        /// <summary>Runs a procedure made by CREATE PROCEDURE; false when there is none of that name.</summary>
        bool RunProcedure(string name, List<string> args, Action<Result> emit)
        {
            object def = Scalar("SELECT definition FROM __standin_objects WHERE type = 'P' AND name = " + Translator.Lit(name));
            if (def == null || def is DBNull) return false;
            IList<ParseError> errors;
            var script = (TSqlScript)new TSql150Parser(true).Parse(new StringReader((string)def), out errors);
            var proc = (CreateProcedureStatement)script.Batches[0].Statements[0];
            if (args.Count > proc.Parameters.Count)
                throw new SqlErr(8144, 16, "Procedure or function " + name + " has too many arguments specified.");
            var oldValues = new Dictionary<string, object>(Params, StringComparer.OrdinalIgnoreCase);
            var oldTypes = new Dictionary<string, SqlType>(ParamTypes, StringComparer.OrdinalIgnoreCase);
            try
            {
                for (int i = 0; i < proc.Parameters.Count; i++)
                {
                    var p = proc.Parameters[i];
                    string pn = p.VariableName.Value;
                    var t = SqlType.Parse(Translator.TypeText(p.DataType));
                    string text = i < args.Count ? args[i] : p.Value is Literal ? ((Literal)p.Value).Value : null;
                    if (i >= args.Count && p.Value == null)
                        throw new SqlErr(201, 16, "Procedure or function '" + name + "' expects parameter '" + pn + "', which was not supplied.");
                    ParamTypes[pn] = t;
                    Params[pn] = ParameterValue(t, text);
                }
                foreach (var st in proc.StatementList.Statements) Run(st, emit);
            }
            finally
            {
                Params = oldValues;
                ParamTypes = oldTypes;
            }
            return true;
        }

        /// <summary>An argument's text as SQLite is given a value of the parameter's type.</summary>
        static object ParameterValue(SqlType t, string text)
        {
            if (text == null) return null;
            switch (t.Name)
            {
                case "datetime":
                    DateTime d;
                    if (!Dates.TryParse(text, -1, out d)) throw new SqlErr(241, 16, "Conversion failed when converting date and/or time from character string.");
                    return Dates.Format(d);
                case "int": case "tinyint": case "smallint": case "bigint": case "bit":
                    return long.Parse(text, CultureInfo.InvariantCulture);
                case "money": case "decimal": case "float":
                    return double.Parse(text, CultureInfo.InvariantCulture);
            }
            return text;
        }
    }
}
