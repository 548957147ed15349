/*
 * Reads unit records (ID, productUnitId, productUnitTitle) from the ProductUnit table and adds new
 * ones. Queries are built as SQL text with an optional caller condition. Add instead passes its
 * two values to MiddinAccess separately, as parameters.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using Common;
namespace DAL
{
	/// <summary>
	/// 数据访问类:单位表
	/// </summary>
	public class ProductUnit
	{
		public ProductUnit()
		{}
		#region  BasicMethod
	
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			DataSet ds=new DataSet();
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ID,productUnitId,productUnitTitle ");
			strSql.Append(" FROM ProductUnit ");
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
			// A Top of zero or less returns all matching rows, and filedOrder is always placed
			// after order by.
			strSql.Append(" ID,productUnitId,productUnitTitle  ");
			strSql.Append(" FROM ProductUnit ");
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
		public bool Add(string productUnitId,string productUnitTitle)
		{

			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into ProductUnit(");
			strSql.Append("productUnitId,productUnitTitle )");
			strSql.Append(" values (");
			// The two ? markers are positional, so the values after the SQL must follow column
			// order: productUnitId, then productUnitTitle.
			strSql.Append("? , ");
			strSql.Append("?");
			strSql.Append(" )");
			int rows;
			// A null productUnitId is sent as DBNull.Value, a database NULL, but a null title is
			// sent as an empty string.
			rows = MiddinAccess.Run_SQL(strSql.ToString(), (object)productUnitId ?? DBNull.Value, productUnitTitle ?? "");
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
