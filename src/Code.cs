/*
 * Plain data holder for one code entry, a type, a code name and a value, all strings, that
 * DataTableToList can fill from matching columns.
 */
namespace RENLAVIK.AutoDeploymentTool
{
    public class Code
    {
        /// <summary>
        ///  类别编号
        /// </summary>
        public string TypeName
        {
            get;
            set;
        }

        /// <summary>
        ///  编码
        /// </summary>
        public string CodeName
        {
            get;
            set;
        }

        /// <summary>
        ///  编码值
        /// </summary>
        public string CodeValue
        {
            get;
            set;
        }
    }
}
