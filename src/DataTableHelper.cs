/*
 * Converts a DataTable into a list of new TResult objects by reflection, copying each cell into
 * the public property whose name matches its column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace RENLAVIK.AutoDeploymentTool
{
    public static class DataTableHelper
    {
        public static List<TResult> DataTableToList<TResult>(this DataTable dt) where TResult : class, new()
        {
            //创建一个属性的列表
            List<PropertyInfo> prlist = new List<PropertyInfo>();
            //获取TResult的类型实例  反射的入口

            Type t = typeof(TResult);
            //获得TResult 的所有的Public 属性 并找出TResult属性和数据表属性的交集
            Array.ForEach<PropertyInfo>(t.GetProperties(), p => { if (dt.Columns.IndexOf(p.Name) != -1) prlist.Add(p); });
            //创建返回的集合
            List<TResult> oblist = new List<TResult>();

            // Unmatched properties and DBNull cells keep their default value; for example, a Code
            // row with only CodeName set yields TypeName and CodeValue null.
            foreach (DataRow row in dt.Rows)
            {
                //创建TResult的实例
                TResult ob = new TResult();
                //找到对应的数据  并赋值
                prlist.ForEach(p => { if (row[p.Name] != DBNull.Value) p.SetValue(ob, row[p.Name], null); });
                //放入到返回的集合中去.
                oblist.Add(ob);
            }
            // An empty table returns an empty list.
            return oblist;
        }
    }
}
