using System.Collections.Generic;
using System.ComponentModel;

namespace Common
{
    /// <summary>
    /// 可绑定的列表，供表格显示上次刷新后插入的行
    /// </summary>
    /// <typeparam name="T">元素类型</typeparam>
    public class BindingCollection<T> : BindingList<T>
    {
        /// <summary>
        /// 包装传入的列表
        /// </summary>
        /// <param name="list">列表</param>
        public BindingCollection(IList<T> list) : base(list)
        {
        }
    }
}
