/*
 * Batch-edits rows in the weight-fee form's quote grids. Two handlers add or remove destination
 * sites on every row of the in-use grid, and a third sets the startup flag on the selected rows of
 * whichever tab is open. The site handlers share one path: a FrmAddSendSite dialog collects site
 * names in dtDisp, and each grid row is matched to a dt_Disp row by QDR_ID. The row's site list is
 * then rebuilt as a semicolon-delimited string in DISPSITENAME and copied to the grid row's
 * QDR_RELATIONSITE, with ISLOAD set to 1. When a dt_Disp row has a blank list and is not newly
 * added, the stored sites are first fetched from the service center.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using XtraMessageBox = DevExpress.XtraEditors.XtraMessageBox;
using TALTARIA;
namespace TALTARIA
{
 public partial class FrmHeadRecWeightFee:BaseFrm
    {
        /// <summary>
        /// Adds the sites picked in the dialog to the list on every data row of gv_UsingQprice,
        /// keeping sites already listed and skipping duplicates.
        /// </summary>
        private void btn_AddPlus_Click( object sender, EventArgs e )
        {
            // On an empty grid nothing happens, and the dialog is not even shown.
            if ( gv_UsingQprice.DataRowCount > 0 )
            {
                using ( var frm = new FrmAddSendSite( "disp" ) )
                {
                frm.ShowDialog();

                // A closed dialog with no picked rows leaves every row unchanged.
                if ( frm.dtDisp != null && frm.dtDisp.Rows.Count > 0 )
                {
                    // dis starts and ends with ';' so each name is wrapped in delimiters, letting
                    // Contains match whole names only. For example, picking A and B gives ';A;B;'.
                    string dis = ";";
                    foreach ( DataRow _row in frm.dtDisp.Rows )
                    {
                        dis = dis + _row[ "DESTINATION_NAME" ].ToString() + ";";
                    }

                    // DataRowCount covers all of the view's data rows, so every row gets the
                    // picked sites, not only the selected ones.
                    for ( int i = 0; i < gv_UsingQprice.DataRowCount; i++ )
                    {
                        DataRow row = gv_UsingQprice.GetDataRow( i );
                        // Compares dt_Disp's QDR_ID with this row's QDA_QDRID as text. A grid row
                        // with no match is skipped.
                        var _array = dt_Disp.Select( " QDR_ID='" + row[ "QDA_QDRID" ] + "'" );
                        if ( _array != null && _array.Length > 0 )
                        {
                            DataRow _row = _array[ 0 ];

                            // A blank list on a row not in Added state triggers a server query for
                            // the sites stored under this QDR_ID. Added rows and rows that already
                            // have a list use the local value instead.
                            if ( string.IsNullOrWhiteSpace( _row[ "DISPSITENAME" ].ToString() ) && _row.RowState != DataRowState.Added )
                            {
                                try
                                {
                                    Dictionary<string, string> param = new Dictionary<string, string>();
                                    param.Add( "QDA_QDRID", _row[ "QDR_ID" ].ToString() );
                                    param.Add( "UPDATESTATUS", "1" );

                                    string strJson = JsonConvertHelper.DicToTableJson( param, "T_FINANCE_DISAREA_QRY" );
                                    DataSet result = HttpHelper.TransData( ServerName.SERVICECENTER, MethodName.qryT_FINANCE_DISAREA, strJson );
                                    // A failed transfer returns from the whole handler. Rows
                                    // earlier in the loop keep their new sites, and later rows are
                                    // left untouched.
                                    if ( !Utility.IsTranOK( result ) )
                                    {
                                        XtraMessageBox.Show( "访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information );
                                        return;
                                    }
                                    if ( Utility.IsTranOK( result ) && Utility.GetRowCount( result ) > 0 )
                                    {
                                        var strdis = string.Empty;
                                        DataTable dt = result.Tables[ 0 ];
                                        foreach ( DataRow iDataRow in dt.Rows )
                                        {
                                            // Stored sites that were also picked are skipped,
                                            // because dis already holds them.
                                            if ( dis.Contains( ";" + iDataRow[ "QDA_SITE" ].ToString() + ";" ) )
                                            {
                                                continue;
                                            }
                                            // dis always starts with ';', so this test always
                                            // passes and every kept site gets a leading separator.
                                            if ( !string.IsNullOrWhiteSpace( dis ) )
                                            {
                                                strdis = strdis + ";";
                                            }

                                            strdis = strdis + iDataRow[ "QDA_SITE" ].ToString();
                                        }

                                        // Example: with stored X and A and picked A and B, strdis
                                        // is ';X' and the result is ';X;A;B;'.
                                        _row[ "DISPSITENAME" ] = strdis + dis;
                                    }
                                    else
                                    {
                                        // With no stored sites, the list is just the picked names.
                                        _row[ "DISPSITENAME" ] = dis;
                                    }
                                }
                                catch ( Exception )
                                {
                                    // Any exception from the query or from reading the result also
                                    // ends the handler, with the same effect on later rows as a
                                    // failed transfer.
                                    XtraMessageBox.Show( "访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information );
                                    return;
                                }
                            }
                            else
                            {
                                // Normalises the existing list to end in exactly one ';' so
                                // appended names stay separated. For example, 'X;Y' becomes
                                // 'X;Y;'.
                                string siteOld = _row[ "DISPSITENAME" ].ToString().TrimEnd( ';' ) + ";";
                                foreach ( DataRow drS in frm.dtDisp.Rows )
                                {
                                    // Prefixing ';' lets the first name also match as a whole
                                    // word. Picking Y and Z on 'X;Y;' gives 'X;Y;Z;'.
                                    if ( !( ";" + siteOld ).Contains( ";" + drS[ "DESTINATION_NAME" ].ToString() + ";" ) )
                                    {
                                        siteOld += drS[ "DESTINATION_NAME" ].ToString() + ";";
                                    }
                                }
                                _row[ "DISPSITENAME" ] = siteOld;
                            }

                            // The grid row mirrors the rebuilt dt_Disp list and is flagged as
                            // loaded.
                            row[ "QDR_RELATIONSITE" ] = _row[ "DISPSITENAME" ];
                            row[ "ISLOAD" ] = 1;
                        }
                    }
                }
                }
            }
        }

        /// <summary>
        /// Removes the sites picked in the dialog from the list on every data row of
        /// gv_UsingQprice. It uses the same row matching and server fallback as btn_AddPlus_Click.
        /// </summary>
        private void btn_DelLess_Click( object sender, EventArgs e )
        {
            if ( gv_UsingQprice.DataRowCount > 0 )
            {
                using ( var frm = new FrmAddSendSite( "disp" ) )
                {
                frm.ShowDialog();

                if ( frm.dtDisp != null && frm.dtDisp.Rows.Count > 0 )
                {
                    for ( int i = 0; i < gv_UsingQprice.DataRowCount; i++ )
                    {
                        DataRow row = gv_UsingQprice.GetDataRow( i );
                        var _array = dt_Disp.Select( " QDR_ID='" + row[ "QDA_QDRID" ] + "'" );
                        if ( _array != null && _array.Length > 0 )
                        {
                            DataRow _row = _array[ 0 ];

                            if ( string.IsNullOrWhiteSpace( _row[ "DISPSITENAME" ].ToString() ) && _row.RowState != DataRowState.Added )
                            {
                                try
                                {
                                    Dictionary<string, string> param = new Dictionary<string, string>();
                                    param.Add( "QDA_QDRID", _row[ "QDR_ID" ].ToString() );
                                    param.Add( "UPDATESTATUS", "1" );

                                    string strJson = JsonConvertHelper.DicToTableJson( param, "T_FINANCE_DISAREA_QRY" );
                                    DataSet result = HttpHelper.TransData( ServerName.SERVICECENTER, MethodName.qryT_FINANCE_DISAREA, strJson );
                                    if ( !Utility.IsTranOK( result ) )
                                    {
                                        XtraMessageBox.Show( "访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information );
                                        return;
                                    }
                                    if ( Utility.IsTranOK( result ) && Utility.GetRowCount( result ) > 0 )
                                    {
                                        var strdis = string.Empty;
                                        DataTable dt = result.Tables[ 0 ];
                                        // count becomes 1 when a stored site equals any picked
                                        // name. dtDisp has at least one row here, so the inner
                                        // loop always sets count before the test below and no
                                        // value carries over from the previous site.
                                        var count = 0;
                                        foreach ( DataRow iDataRow in dt.Rows )
                                        {
                                            foreach ( DataRow iDRow in frm.dtDisp.Rows )
                                            {
                                                if ( iDataRow[ "QDA_SITE" ].ToString() == iDRow[ "DESTINATION_NAME" ].ToString() )
                                                {
                                                    count = 1;
                                                    break;
                                                }

                                                count = 0;
                                            }

                                            if ( count == 0 )
                                            {
                                                // Only sites that were not picked are kept, each
                                                // with a leading ';'.
                                                strdis = strdis + ";" + iDataRow[ "QDA_SITE" ].ToString();
                                            }
                                        }

                                        // Example: with stored X and A and picked A, the result is
                                        // ';X;'. If every stored site is picked, the list becomes
                                        // ';'.
                                        _row[ "DISPSITENAME" ] = strdis + ";";
                                    }
                                    else
                                    {
                                        // With no stored sites there is nothing to remove, so the
                                        // list is cleared.
                                        _row[ "DISPSITENAME" ] = string.Empty;
                                    }
                                }
                                catch ( Exception )
                                {
                                    XtraMessageBox.Show( "访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information );
                                    return;
                                }
                            }
                            else
                            {
                                var strdis = string.Empty;
                                var strAll = _row[ "DISPSITENAME" ].ToString();
                                // Spaces and ';' at both ends are dropped before splitting, so the
                                // edges produce no empty names. For example, 'X;Y;Z;' splits into
                                // X, Y and Z.
                                var _align = strAll.Trim().Trim( ';' ).Split( ';' );
                                // count works as in the server branch: it is set on every pass of
                                // the inner loop, so each name is judged only against the picked
                                // rows.
                                var count = 0;
                                foreach ( var VARIABLE in _align )
                                {
                                    foreach ( DataRow iDRow in frm.dtDisp.Rows )
                                    {
                                        if ( VARIABLE == iDRow[ "DESTINATION_NAME" ].ToString() )
                                        {
                                            count = 1;
                                            break;
                                        }

                                        count = 0;
                                    }

                                    if ( count == 0 )
                                    {
                                        // Picking Y on 'X;Y;Z;' keeps X and Z and gives ';X;Z;'.
                                        strdis = strdis + ";" + VARIABLE;
                                    }
                                }

                                _row[ "DISPSITENAME" ] = strdis + ";";
                            }

                            // The result is written back to the grid row and flagged exactly as in
                            // the add handler.
                            row[ "QDR_RELATIONSITE" ] = _row[ "DISPSITENAME" ];
                            row[ "ISLOAD" ] = 1;
                        }
                    }
                }
                }
            }
        }

        /// <summary>
        /// Sets the startup flag on the selected rows of the grid on the open tab: tab 0 uses
        /// gv_UsingQprice and any other tab uses gv_OverDueQprice. Each changed row is stamped with
        /// the current user's site, name and time.
        /// </summary>
        private void sbt_QE_STARTUP_Click( object sender, EventArgs e )
        {
            if ( XtraMessageBox.Show( "是否进行批量修改选中报价的启用标识吗", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Information ) == DialogResult.OK )
            {
                bool optr = false;
                int[] selectno = null;
                if ( tabInfo.SelectedTabPageIndex == 0 )
                {
                    selectno = gv_UsingQprice.GetSelectedRows();
                    foreach ( var VARIABLE in selectno )
                    {
                        DataRow row = gv_UsingQprice.GetDataRow( VARIABLE );

                        // LoadDetail runs only for rows whose relation-site column is still blank,
                        // and it runs before the flag is written.
                        if ( string.IsNullOrWhiteSpace( row[ "QDR_RELATIONSITE" ].ToString() ) )
                        {
                            LoadDetail( row );
                        }

                        // The flag is '1' only when the combo text equals the enabling option,
                        // otherwise '0'. The checkbox is set to the same value on each pass.
                        row[ "QE_STARTUP" ] = cbe_QE_STARTUP.Text.Equals( "启用" ) ? "1" : "0";
                        ck_QE_STARTUP.EditValue = cbe_QE_STARTUP.Text.Equals( "启用" ) ? "1" : "0";
                        row[ "UPDATESITE" ] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        row[ "UPDATESITECODE" ] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        // The update time is stored as text in yyyy-MM-dd HH:mm:ss form.
                        row[ "UPDATETIME" ] = DateTime.Now.ToString( "yyyy-MM-dd HH:mm:ss" );
                        row[ "UPDATEMAN" ] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        row[ "UPDATEMANCODE" ] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }
                else
                {
                    selectno = gv_OverDueQprice.GetSelectedRows();
                    foreach ( var VARIABLE in selectno )
                    {
                        DataRow row = gv_OverDueQprice.GetDataRow( VARIABLE );

                        // The overdue branch repeats the same steps on gv_OverDueQprice rows.
                        if ( string.IsNullOrWhiteSpace( row[ "QDR_RELATIONSITE" ].ToString() ) )
                        {
                            LoadDetail( row );
                        }

                        row[ "QE_STARTUP" ] = cbe_QE_STARTUP.Text.Equals( "启用" ) ? "1" : "0";
                        ck_QE_STARTUP.EditValue = cbe_QE_STARTUP.Text.Equals( "启用" ) ? "1" : "0";
                        row[ "UPDATESITE" ] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        row[ "UPDATESITECODE" ] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        row[ "UPDATETIME" ] = DateTime.Now.ToString( "yyyy-MM-dd HH:mm:ss" );
                        row[ "UPDATEMAN" ] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        row[ "UPDATEMANCODE" ] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }

                // Success is judged only by whether any row was selected. The handler writes to
                // the bound DataRows and makes no save call of its own.
                optr = selectno.Length > 0;

                if ( optr )
                {
                    // After a change, the parent form's menu status is reset to Empty and the site
                    // editor is disabled.
                    XtraMessageBox.Show( "修改成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information );
                    ( this.MdiParent as BaseFrm ).SetMenuStatus( FrmName, BaseFrm.MenuStatus.Empty.ToString() );

                    ube_QE_USERSITENAME.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Disposes the designer's component container only when called with disposing true, then
        /// lets the base form release the rest.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
    }
}
