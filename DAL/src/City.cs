/*
 * Reads and inserts rows of the City table, which has the columns ID, Code, PCode, PName and
 * Level. Each call builds one SQL string and passes it to MiddinAccess, and the methods share no
 * state.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using Common;
namespace DAL
{
	/// <summary>
	/// 数据访问类:城市表
	/// </summary>
	public class City
	{
		public City()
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
			strSql.Append(" FROM City ");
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
			// With Top=5 the text begins "select  top 5 ID,...". A Top of zero or less leaves out
			// the top clause, so every matching row is returned.
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" ID,Code,PCode,PName,[Level]  ");
			strSql.Append(" FROM City ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// The order by clause is appended in every case, so filedOrder must name at least one
			// column, for example "ID desc".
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
			strSql.Append("insert into City(");
			strSql.Append("ID,Code,PCode,PName,[Level])");
			strSql.Append(" values (");
			strSql.Append(ID.ToString()+",");
			strSql.Append("'"+(Code ?? "").Replace("'", "''")+"',");
			strSql.Append("'"+(PCode ?? "").Replace("'", "''")+"',");
			strSql.Append("'"+(PName ?? "").Replace("'", "''")+"',");
			strSql.Append(Level);
			strSql.Append(" )");
			// Run_SQL's row count decides the result: more than zero gives true, anything else
			// gives false.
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
		#endregion  BasicMethod
	}
}
