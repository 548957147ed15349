/*
 * Works on the Way table, whose rows hold ID, Code, PCode, PName and Level. GetList and Add build
 * literal SQL and go through MiddinAccess. AddList opens its own OleDb connection and runs the
 * stored procedure Way once for each element of a JSON array, all inside one transaction.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using Common;
using Newtonsoft.Json.Linq;
namespace DAL
{
	/// <summary>
	/// 数据访问类:Way表
	/// </summary>
	public class Way
	{
		public Way()
		{}
		#region  BasicMethod
	
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			DataSet ds=new DataSet();
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ID,Code,PCode,PName,[Level] ");
			strSql.Append(" FROM Way ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			MiddinAccess.Get_DataSet(strSql.ToString(),ds);
			return ds;
		}

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			DataSet ds=new DataSet();
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" ID,Code,PCode,PName,[Level]  ");
			strSql.Append(" FROM Way ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			strSql.Append(" order by " + filedOrder);
			MiddinAccess.Get_DataSet(strSql.ToString(),ds);
			return ds;
		}
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(int ID,string Code,string PCode,string PName,int Level)
		{

			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into Way(");
			strSql.Append("ID,Code,PCode,PName,[Level])");
			strSql.Append(" values (");
			strSql.Append(ID.ToString()+",");
			// Each string value is quoted, with inner quotes doubled and null mapped to empty.
			strSql.Append("'"+(Code ?? "").Replace("'", "''")+"',");
			strSql.Append("'"+(PCode ?? "").Replace("'", "''")+"',");
			strSql.Append("'"+(PName ?? "").Replace("'", "''")+"',");
			strSql.Append(Level);
			strSql.Append(" )");
			int rows=MiddinAccess.Run_SQL(strSql.ToString());
			if (rows > 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}

        public bool AddList(JArray ary)
        {
            try
            {
                // The connection string comes from the ConnStringAccess key in appSettings. If
                // that key is absent, ToString throws and the catch returns false.
                string connStr = System.Configuration.ConfigurationSettings.AppSettings["ConnStringAccess"].ToString();
                using (OleDbConnection conn = new OleDbConnection(connStr))
                using (OleDbCommand command = new OleDbCommand("Way", conn))
                {
                    // With CommandType.StoredProcedure, the command text Way is a procedure name
                    // rather than SQL.
                    command.CommandType = CommandType.StoredProcedure;
                    command.Connection.Open();
                    OleDbTransaction mytran = null;
                    mytran = command.Connection.BeginTransaction();
                    command.Transaction = mytran;
                    // OleDb binds parameters by position, so these five must be added in the
                    // procedure's declared order. All of them are sent as text, including ID and
                    // Level.
                    command.Parameters.Add("@ID", OleDbType.VarWChar);
                    command.Parameters.Add("@Code", OleDbType.VarWChar);
                    command.Parameters.Add("@PCode", OleDbType.VarWChar);
                    command.Parameters.Add("@PName", OleDbType.VarWChar);
                    command.Parameters.Add("@Level", OleDbType.VarWChar);
                    // The same command and parameters are reused for every element; only their
                    // values change. An empty array runs nothing, commits, and returns true.
                    for (int i = 0; i < ary.Count; i++)
                    {
                        // Each element needs the keys id, code, pCode, name and level. A missing
                        // key yields null, whose ToString throws and sends control to the catch.
                        command.Parameters["@ID"].Value = ary[i]["id"].ToString();
                        command.Parameters["@Code"].Value = ary[i]["code"].ToString();
                        command.Parameters["@PCode"].Value = ary[i]["pCode"].ToString();
                        command.Parameters["@PName"].Value = ary[i]["name"].ToString();
                        command.Parameters["@Level"].Value = ary[i]["level"].ToString();
                        command.ExecuteNonQuery();
                    }
                    // Commit runs only after every element has executed, so a failure on any
                    // element skips it and no row is committed.
                    mytran.Commit();
                    command.Connection.Close();
                    return true;
                }
            }
            catch 
            {
                // Any exception ends in false without being rethrown, so the caller cannot tell
                // which step failed.
                return false;
            }
        }

        #endregion  BasicMethod
    }
}
