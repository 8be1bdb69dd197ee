/*
 * Holds a list of highlight rules. Items is a List<ListItem> whose Count, IsReadOnly, Add, Clear,
 * Contains, Remove and indexer each forward to the base list. ListItem bundles one rule's column
 * name, comparison kind, compare value, colour and whole-row flag. These members hide the base
 * members rather than override them, so code holding the list as a List<ListItem> or an interface
 * calls the base members directly, with the same result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace TALTARIA
{
    /// <summary>
    /// 条件式集合
    /// </summary>
    [ToolboxItem(false)]
    public class Items : List<ListItem>
    {
        #region 构造方法

        public Items()
        { }

        #endregion
        /// <summary>
        /// 获取集合中的数量
        /// </summary>
        public Int32 Count
        {
            get { return base.Count; }
        }

        /// <summary>
        /// 指示集合是否只读
        /// </summary>
        public bool IsReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// 向集合中添加一条新的条件式
        /// </summary>
        /// <param name="item">条件式</param>
        public void Add(ListItem item)
        {
            // Null is accepted, as List<T> allows null for reference types, so null entries can
            // appear in the list.
            base.Add(item);
        }

        /// <summary>
        /// 从集合中移除所有条件式
        /// </summary>
        public void Clear()
        {
            base.Clear();
        }

        /// <summary>
        /// 确定某个条件式是否在集合中
        /// </summary>
        /// <param name="item">条件式</param>
        /// <returns>如果条件式在集合中返回true，否则返回false</returns>
        public bool Contains(ListItem item)
        {
            // ListItem does not override Equals, so this matches only the same instance; a
            // separate rule with identical property values gives false.
            return base.Contains(item);
        }

        /// <summary>
        /// 从集合中移除某个条件式
        /// </summary>
        /// <param name="item">条件式</param>
        public bool Remove(ListItem item)
        {
            // Removes only the first matching instance, and returns false and leaves the list
            // unchanged when the rule is absent.
            return base.Remove(item);
        }

        //设置索引的方法
        public new ListItem this[int index]
        {
            get
            {
                // An index below zero, or at or above Count, throws ArgumentOutOfRangeException
                // from the base list; with three rules, the valid indexes are 0 to 2.
                return (ListItem)base[index];
            }
            set
            {
                base[index] = value;
            }
        }

    }
    #region ListItem
    /// <summary>
    /// 条件式判断方式
    /// </summary>
    public enum condition
    {
        等于, 大于, 小于, 大于或等于, 小于或等于, 包含, 不包含,包含于,不包含于
    }
    /// <summary>
    /// 条件式
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    [ToolboxItem(false)]
    public class ListItem
    {
        /// <summary>
        /// Column and CellValue start as null until set, so a new rule names no column and holds no
        /// compare value.
        /// </summary>
        private string _Column = null;
        private string _CellValue = null;
        /// <summary>
        /// Defaults to Color.Empty, the default value of the Color struct, until a colour is
        /// assigned.
        /// </summary>
        private System.Drawing.Color _Color;
        private bool _IsToRow = true;
        /// <summary>
        /// Starts at the first enum member, which is also the value default(condition) gives.
        /// </summary>
        private condition _Condition = condition.等于;

        public ListItem()
        {
        }


        #region 字段属性
        /// <summary>
        /// 获取或设置字段
        /// </summary>
        public string Column
        {
            get
            {
                return _Column;
            }
            set
            {
                _Column = value;
            }
        }

        /// <summary>
        /// 获取或设置是否高亮整行
        /// </summary>
        public bool IsToRow
        {
            get
            {
               return _IsToRow;
            }
            set
            {
                _IsToRow = value;
            }
        }

        /// <summary>
        /// 获取或设置条件判断方式
        /// </summary>
        public condition Condition
        {
            get
            {
                return _Condition;
            }
            set
            {
                _Condition = value;
            }
        }

        /// <summary>
        /// 获取或设置条件值是两种不同值时的判断值
        /// </summary>
        public string CellValue
        {
            get
            {
                return _CellValue;
            }
            set
            {
                _CellValue = value;
            }
        }

        /// <summary>
        /// 获取或设置条件值是两种不同值时的颜色值
        /// </summary>
        public System.Drawing.Color Color
        {
            get
            {
                return _Color;
            }
            set
            {
                _Color = value;
            }
        }

        #endregion

    }
    #endregion
}
