/*
 * Gives the ProductThree category table list, insert and delete operations, each built as a
 * literal SQL string and run through MiddinAccess. GetList returns ID, TypeId, TypeName, SortId
 * and ParentId. Add writes TypeId, TypeName, SortId, ParentId and CompanyId, and Delete removes
 * rows by TypeId.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using Common;
namespace DAL
{
	/// <summary>
	/// 数据访问类:产品分类
	/// </summary>
	public class ProductThree
	{
		public ProductThree()
		{}
		#region  BasicMethod

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			DataSet ds=new DataSet();
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ID,TypeId,TypeName,SortId,ParentId ");
			strSql.Append(" FROM ProductThree ");
			// An empty or blank condition selects the whole table. Otherwise strWhere follows
			// where exactly as given, for example "ParentId=3".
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
				// Top=20 yields "select  top 20 ...", while a Top of zero or less applies no
				// limit.
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" ID,TypeId,TypeName,SortId,ParentId ");
			strSql.Append(" FROM ProductThree ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// filedOrder is always appended after order by and must hold a column list such as
			// "SortId".
			strSql.Append(" order by " + filedOrder);
			MiddinAccess.Get_DataSet(strSql.ToString(),ds);
			return ds;
		}
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(int TypeId,string TypeName,int SortId,int ParentId,int CompanyId)
		{

			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into ProductThree(");
			strSql.Append("TypeId,TypeName,SortId,ParentId,CompanyId)");
			strSql.Append(" values (");
			strSql.Append(TypeId.ToString() + " , ");
			// With TypeId 5, TypeName a'b, SortId 3, ParentId 0 and CompanyId 1, the statement
			// ends in values (5 , 'a''b',3 , 0 , 1 ).
			strSql.Append("'"+(TypeName ?? "").Replace("'", "''")+"',");
			strSql.Append(SortId.ToString() + " , ");
			strSql.Append(ParentId.ToString() + " , ");
			strSql.Append(CompanyId);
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

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int id)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from ProductThree ");
			// Deletion is by TypeId, so the affected count may exceed one. The method returns
			// false when no row matched.
			strSql.Append(" where  TypeId=" + id.ToString());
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
