/*
 * A dialog that shows sites from the SQLite table TAB_SITE as a checkable tree and returns the
 * checked sites as rows of a DataTable. On load, GetSite fills dt_data, LoadTree builds the levels
 * area, range, city, site and "二级网点" site from it, and LoadCheckedState checks every node whose
 * text matches a row of a dt_result the caller set beforehand. Check clicks, select all and invert
 * keep parent nodes in step with their children. The choose button copies the rows of the checked
 * names from dt_data into dt_result and closes. Pressing Enter in the search box focuses the first
 * node whose text equals the input.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
namespace TALTARIA
{
	public partial class FrmSendSiteTree : BaseFrm
	{
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraTreeList.TreeList tree_DispList;
		private DevExpress.XtraEditors.LabelControl lblName;
		private DevExpress.XtraEditors.TextEdit txt_Name;
		private DevExpress.XtraEditors.SimpleButton sb_Open;
		private DevExpress.XtraEditors.SimpleButton sb_Close;
		private DevExpress.XtraEditors.SimpleButton sb_Choose;
		private DevExpress.XtraEditors.SimpleButton sb_TheAll;
		private DevExpress.XtraEditors.SimpleButton sb_SelectAll;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
		private DevExpress.XtraEditors.CheckEdit checkEdit1;

		/// <summary>
		/// Used only by GetSite to read TAB_SITE.
		/// </summary>
		private SQLiteBusiness sqlitehelper = new SQLiteBusiness();

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 选择返回的结果集
		/// </summary>
		private System.Data.DataTable _dtResult;
		/// <summary>
		/// A caller may set this before showing the form to pre-check sites; the choose button
		/// replaces it, and the close button leaves it as it was.
		/// </summary>
		public System.Data.DataTable dt_result
		{
			get { return this._dtResult; }
			set { this._dtResult = value; }
		}

		/// <summary>
		/// 填充树菜单源DataTable
		/// </summary>
		private System.Data.DataTable _dtData;
		/// <summary>
		/// LoadTree reads the columns AREA_NAME, RANGE_NAME, CITY, SITE_NAME, TYPE and
		/// SUPERIOR_SITE from this table, and sb_Choose_Click matches rows by SITE_NAME.
		/// </summary>
		public System.Data.DataTable dt_data
		{
			get { return this._dtData; }
			set { this._dtData = value; }
		}

		public FrmSendSiteTree()
		{
			InitializeComponent();
		}

		/// <summary>
		///  窗体加载
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void FrmSendSiteTree_Load(object sender, EventArgs e)
		{
			dt_data = GetSite();

			// The tree is only built when there are rows; on an empty tree LoadCheckedState finds
			// no nodes to check.
			if (Utility.GetRowCount(dt_data) > 0)
			{
				LoadTree(tree_DispList);
			}

			LoadCheckedState();
		}
		/// <summary>
		/// 获取网点数据
		/// </summary>
		public System.Data.DataTable GetSite()
		{
			System.Data.DataTable dt = sqlitehelper.GetSqliteData("TAB_SITE", "");
			if (Utility.GetRowCount(dt) > 0)
			{
				// The table is replaced only when the query returns rows, so otherwise dt_data
				// keeps whatever value it had before, which may be null.
				this.dt_data = dt;
			}
			return dt_data;
		}

		/// <summary>
		///  装载网点信息
		/// </summary>
		/// <param name="tree"></param>
		private void LoadTree(DevExpress.XtraTreeList.TreeList tree)
		{
			// ToTable(true, ...) keeps one row per distinct combination, so five sites in the same
			// area, range and city give one area row, one range row and one city row.
			DataView view = dt_data.DefaultView;
			System.Data.DataTable table = view.ToTable(true, new string[]{"AREA_NAME"});
			System.Data.DataTable tablerange = view.ToTable(true, new string[]{"AREA_NAME","RANGE_NAME"});
			System.Data.DataTable tablecity = view.ToTable(true, new string[]{"AREA_NAME","RANGE_NAME","CITY"});

			tree.ClearNodes();
			tree.BeginUnboundLoad();
			// This stays null, so every area node is appended as a root.
			DevExpress.XtraTreeList.Nodes.TreeListNode node = null;
			foreach (System.Data.DataRow rowarea in table.Rows)
			{
				DevExpress.XtraTreeList.Nodes.TreeListNode areanode = tree.AppendNode(new object[] { rowarea["AREA_NAME"].ToString(), rowarea["AREA_NAME"].ToString() }, node);
				foreach (System.Data.DataRow rowrange in tablerange.Rows)
				{
					if (rowrange["AREA_NAME"].ToString() == rowarea["AREA_NAME"].ToString())
					{
						DevExpress.XtraTreeList.Nodes.TreeListNode rangenode = tree.AppendNode(new object[] { rowrange["RANGE_NAME"].ToString(), rowrange["RANGE_NAME"].ToString() }, areanode);
						foreach (System.Data.DataRow rowcity in tablecity.Rows)
						{
							if (rowcity["AREA_NAME"].ToString() == rowrange["AREA_NAME"].ToString() && rowcity["RANGE_NAME"].ToString() == rowrange["RANGE_NAME"].ToString())
							{
								DevExpress.XtraTreeList.Nodes.TreeListNode citynode = tree.AppendNode(new object[] { rowcity["CITY"].ToString(), rowcity["CITY"].ToString() }, rangenode);
								// Each city scans all of dt_data. Rows with TYPE "二级网点" are
								// skipped here and placed under their superior site in the inner
								// loop.
								foreach (System.Data.DataRow rowcounty in dt_data.Rows)
								{
									if (rowcounty["AREA_NAME"].ToString() == rowcity["AREA_NAME"].ToString() && rowcounty["RANGE_NAME"].ToString() == rowcity["RANGE_NAME"].ToString() && rowcounty["CITY"].ToString() == rowcity["CITY"].ToString() && rowcounty["TYPE"].ToString()!="二级网点")
									{
										DevExpress.XtraTreeList.Nodes.TreeListNode countynode = tree.AppendNode(new object[] { rowcounty["SITE_NAME"].ToString(), rowcounty["SITE_NAME"].ToString() }, citynode);
										foreach (System.Data.DataRow rowtown in dt_data.Rows)
										{
											// A "二级网点" row goes under every site node whose
											// SITE_NAME equals its SUPERIOR_SITE, so a superior
											// name that occurs in two cities gives the child two
											// nodes, and a name that matches no site gives it
											// none.
											if (rowtown["TYPE"].ToString()== "二级网点" && rowtown["SUPERIOR_SITE"].ToString() == rowcounty["SITE_NAME"].ToString())
											{
												DevExpress.XtraTreeList.Nodes.TreeListNode townnode = tree.AppendNode(new object[] { rowtown["SITE_NAME"].ToString(), rowtown["SITE_NAME"].ToString() }, countynode);
											}
										}
									}
								}
							}
						}
					}
				}
			}
			tree.EndUnboundLoad();
		}
		/// <summary>
		/// The five fixed nesting levels match the depth LoadTree builds. For each result row,
		/// every node whose text equals SITE_NAME is checked, and the search goes below a node only
		/// when that node did not match. Area, range and city names are compared too, and parent
		/// states are not recalculated here.
		/// </summary>
		private void LoadCheckedState()
		{
			if (dt_result != null && dt_result.Rows.Count > 0)
			{
				foreach (System.Data.DataRow row in dt_result.Rows)
				{
					foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node1 in tree_DispList.Nodes)
					{
						if (node1.GetValue(0) != null && node1.GetValue(0).ToString() == row["SITE_NAME"].ToString())
						{
							node1.Checked = true;
						}
						else
						{
							foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node2 in node1.Nodes)
							{
								if (node2.GetValue(0) != null && node2.GetValue(0).ToString() == row["SITE_NAME"].ToString())
								{
									node2.Checked = true;
								}
								else
								{
									foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node3 in node2.Nodes)
									{
										if (node3.GetValue(0) != null && node3.GetValue(0).ToString() == row["SITE_NAME"].ToString())
										{
											node3.Checked = true;
										}
										else
										{
											foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node4 in node3.Nodes)
											{
												if (node4.GetValue(0) != null && node4.GetValue(0).ToString() == row["SITE_NAME"].ToString())
												{
													node4.Checked = true;
												}
												else
												{
													foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node5 in node4.Nodes)
													{
														if (node5.GetValue(0) != null && node5.GetValue(0).ToString() == row["SITE_NAME"].ToString())
														{
															node5.Checked = true;
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
	
		/// <summary>
		/// 全选
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void sb_SelectAll_Click(object sender, EventArgs e)
		{
			// Checks every node whether or not checkEdit1 is ticked.
			tree_DispList.CheckAll();
		}

		/// <summary>
		/// 反选
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void sb_TheAll_Click(object sender, EventArgs e)
		{
			SelectInverse(tree_DispList.Nodes);
		}
		/// <summary>
		/// 反选
		/// </summary>
		/// <param name="nodes"></param>
		private void SelectInverse(DevExpress.XtraTreeList.Nodes.TreeListNodes nodes)
		{
			// Only leaves are flipped, and their ancestors are recalculated after each flip.
			// Example: parent P has leaf A checked and leaf B unchecked. A becomes unchecked and P
			// becomes Unchecked. Then B becomes checked and, since A now differs, P ends
			// Indeterminate.
			foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in nodes)
			{
				if (node.Nodes.Count == 0)
				{
					node.Checked = !node.Checked;
					SetCheckedParentNodes(node, node.CheckState);
				}
				else
					SelectInverse(node.Nodes);
			}
		}
	
		/// <summary>
		///  设置父级节点选择状态
		/// </summary>
		/// <param name="node"></param>
		/// <param name="check"></param>
		private void SetCheckedParentNodes(DevExpress.XtraTreeList.Nodes.TreeListNode node, System.Windows.Forms.CheckState check)
		{
			// The parent takes the given state if all of its children have that state, and
			// otherwise becomes Indeterminate. The recursion then passes up the same state, so an
			// Indeterminate parent makes every ancestor above it Indeterminate as well.
			if (node.ParentNode != null)
			{
				bool b = false;
				for (int i = 0; i < node.ParentNode.Nodes.Count; i++)
				{
					System.Windows.Forms.CheckState state = node.ParentNode.Nodes[i].CheckState;
					if (!check.Equals(state))
					{
						b = !b;
						break;
					}
				}
				node.ParentNode.CheckState = b ? System.Windows.Forms.CheckState.Indeterminate : check;
				SetCheckedParentNodes(node.ParentNode, check);
			}
		}

		/// <summary>
		///  选择
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void sb_Choose_Click(object sender, EventArgs e)
		{
			// With no source data the form closes and dt_result is left as it was.
			if (dt_data == null || dt_data.Rows.Count <= 0)
			{
				this.Close();
				return;
			}

			// Clone copies only the columns, so the result has the same schema as dt_data and
			// starts with no rows.
			System.Data.DataTable dtnew = dt_data.Clone();
			// The list can include area, range and city nodes. A node whose text matches no
			// SITE_NAME adds nothing.
			List<DevExpress.XtraTreeList.Nodes.TreeListNode> lists = tree_DispList.GetAllCheckedNodes();
			foreach (DevExpress.XtraTreeList.Nodes.TreeListNode item in lists)
			{
				// Single quotes are doubled to escape them in the Select filter, so O'Neil becomes
				// 'O''Neil'. Each checked node imports only the first matching row, so one name
				// checked at two nodes gives two rows.
				System.Data.DataRow[] rowarray = dt_data.Select("SITE_NAME= '" + item.GetValue(0).ToString().Replace("'", "''") + "'");
				if (rowarray.Length > 0)
				{
					dtnew.ImportRow(rowarray[0]);
				}
			}

			// This is replaced even when nothing was checked, which leaves an empty table with the
			// source schema.
			this.dt_result = dtnew;
			this.Close();
		}

		/// <summary>
		/// 关闭窗体
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void sb_Close_Click(object sender, EventArgs e)
		{
			this.Close();
		}
	
		/// <summary>
		///  展开  关闭
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void sb_Open_Click(object sender, EventArgs e)
		{
			// The button caption also serves as the expand or collapse state, so both captions
			// here must match the one set in the designer.
			if (sb_Open.Text == "展开")
			{
				tree_DispList.ExpandAll();

				sb_Open.Text = "收缩";

			}
			else
			{
				tree_DispList.CollapseAll();

				sb_Open.Text = "展开";
			}
		}

		/// <summary>
		/// 搜索节点 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void txt_Name_KeyDown(object sender, KeyEventArgs e)
		{
			// 13 is the Enter key code; all other keys are ignored.
			if (e.KeyValue != 13)
			{
			}
			else
			{
				if (string.IsNullOrEmpty(txt_Name.Text.Trim()))
				{
					return;
				}

				string useName = txt_Name.Text.Trim();
				// The trimmed text must equal a node's text exactly, case included.
				TreeListNode node = FindNode(tree_DispList.Nodes, useName);
				if (node == null)
				{
					XtraMessageBox.Show("站点 '"+ useName +"' 不存在树形列表中!", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
				}
				else
				{
					tree_DispList.Focus();
					// Focusing the tree first makes the newly focused node visible to the user.
					tree_DispList.FocusedNode = node;
				}
			}
		}
		/// <summary>
		/// Searches depth-first, checking each node before its children, and returns the first
		/// match. It returns null for a null or empty collection, or when nothing matches.
		/// </summary>
		private DevExpress.XtraTreeList.Nodes.TreeListNode FindNode(DevExpress.XtraTreeList.Nodes.TreeListNodes nodes, string nodeText)
		{
			DevExpress.XtraTreeList.Nodes.TreeListNode findNode = null;

			if ((nodes == null) || (nodes.Count == 0))
			{
				return findNode;
			}

			foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in nodes)
			{
				if (node.GetValue(0) != null && node.GetValue(0).ToString() == nodeText){
					findNode = node;
				}
				else{
					findNode = FindNode(node.Nodes, nodeText);
				}

				if (findNode != null)
				{
					break;
				}
			}

			return findNode;
		}

		#region 列表选择

		/// <summary>
		/// 设置节点选择状态
		/// </summary>
		/// <param name="node"></param>
		/// <param name="check"></param>
		private void SetCheckedChildNodes(DevExpress.XtraTreeList.Nodes.TreeListNode node, System.Windows.Forms.CheckState check)
		{
			// Applies the state to every descendant, not only to the direct children.
			for (int i = 0; i < node.Nodes.Count; i++)
			{
				node.Nodes[i].CheckState = check;
				SetCheckedChildNodes(node.Nodes[i], check);
			}
		}

		/// <summary>
		///  选择列表
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void tree_DispList_AfterCheckNode(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
		{
			// When the include box is ticked, a click sets the whole subtree to the new state and
			// recalculates the ancestors. Otherwise only the clicked node changes.
			if (checkEdit1.Checked == true)
			{
				SetCheckedChildNodes(e.Node, e.Node.CheckState);
				SetCheckedParentNodes(e.Node, e.Node.CheckState);
			}
		}
		/// <summary>
		///  是否包含子集 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void tree_DispList_BeforeCheckNode(object sender, DevExpress.XtraTreeList.CheckNodeEventArgs e)
		{
			// Restricts a click to two states: Checked becomes Unchecked, and Unchecked or
			// Indeterminate becomes Checked. If the box is not ticked, the tree keeps its own
			// default cycle.
			if (checkEdit1.Checked == true)
			e.State = e.PrevState == System.Windows.Forms.CheckState.Checked ? CheckState.Unchecked : CheckState.Checked;
		}
		#endregion
	}
}
