/*
 * Fills Windows Forms combo boxes, and one checked list box, with pick lists. Most methods build a
 * SQL query, run it through DBServiceHelper.businessDbHelper.Fill with the caller's BaseUserInfo,
 * and bind the returned DataTable by naming a display column and a value column before assigning
 * DataSource. A few add fixed strings to Items, take a table from
 * DotNetService.Instance.ItemDetailsService, or, in GetSocialNo, create a missing record and queue
 * an upload task before querying. Optional string parameters are pasted verbatim into the WHERE
 * clause. Every method catches and discards all exceptions. The methods share no state and can be
 * called again to reload a control.
 */
using System;
using System.Windows.Forms;
using DotNet.Utilities;
using DotNet.Business.OneCard;
using System.Data;
using System.Windows.Forms.DataVisualization.Charting;
using DotNet.Business;


namespace DotNet.WinForm
{
    /// <summary>
    /// Holds only static loaders. With no access modifier the class is internal, so only this
    /// assembly can call it. Many methods differ only in table, filter and bound columns, so one
    /// changed here usually has near twins further down.
    /// </summary>
    class ComboBoxSelect
    {
        /// <summary>
        /// Lists roles that are not soft-deleted and leaves out the role whose code is
        /// 'Administrators'. A NULL DeletionStateCode counts as 0 through ISNULL, so roles never
        /// marked are kept.
        /// </summary>
        public static void GetRole(BaseUserInfo UserInfo, ComboBox cb)
        {
            try
            {
                //不显示系统管理员角色
                string sSQL = "select distinct Id,  Realname from BaseRole  where ISNULL( DeletionStateCode,0)=0 and code<>'Administrators' ";
                // Fill runs the text as given. A null or empty table clears DataSource below,
                // while an exception skips everything after this point and leaves the box as it
                // was.
                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    // The member names are set before DataSource so the first binding already uses
                    // the right columns, instead of binding once with defaults and rebinding when
                    // the names change.
                    cb.DisplayMember = "Realname";
                    cb.ValueMember = "ID";
                    cb.DataSource = dt;
                    // Binding a non-empty list selects its first row. Resetting to -1 leaves the
                    // box blank, so SelectedValue stays null until the user picks a role.
                    cb.SelectedIndex = -1;
                }
                else
                    cb.DataSource = null;

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reads the StaffType entries of ItemsAdmin with Itemtype 1. When showall is true, an
        /// extra first row with an empty ItemKey and the text '全部' is added through UNION ALL.
        /// </summary>
        public static void GetStaffType(BaseUserInfo UserInfo, ComboBox cb, bool showall = false)
        {
            try
            {
                string sSQL = @"select  ItemKey,ItemValue  from  ItemsAdmin
                             where code='StaffType' and ISNULL(DeletionStateCode,0)=0 and Itemtype =1 ";
                // The prepended SELECT names its columns ItemKey and ItemValue, because a UNION
                // takes its column names from its first SELECT, and the binding below needs
                // exactly those names.
                if (showall)
                    sSQL = "select '' as ItemKey ,'全部' as ItemValue union all " + sSQL;

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DisplayMember = "ItemValue";
                    cb.ValueMember = "ItemKey";
                    cb.DataSource = dt;
                    // Unlike most methods here, index 0 is selected. With showall the '全部' row is
                    // preselected and SelectedValue is an empty string; without it the first staff
                    // type is preselected.
                    cb.SelectedIndex = 0;
                }
                else
                    cb.DataSource = null;

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Lists top-level goods catalogue entries, those with ParentID 0 and DeletionStateCode 0,
        /// ordered by Code. swhere is inserted before ORDER BY, so it must be extra conditions such
        /// as " and ...", never a clause of its own.
        /// </summary>
        public static void GetShangPinType(BaseUserInfo UserInfo, ComboBox cb, string swhere = "")
        {
            try
            {
                string sSQL = @"select  code,name  from  tGoodsCatalogue
                             where ParentID=0 and DeletionStateCode=0  " + swhere + " order by Code ";

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    // The DataSource is released first because Items cannot be cleared while the
                    // box is data-bound. Reversing these two lines would throw, and the catch
                    // would leave the old list in place.
                    cb.DataSource = null;
                    cb.Items.Clear();
                    cb.DisplayMember = "name";
                    cb.ValueMember = "code";
                    cb.DataSource = dt;
                    cb.SelectedIndex = 0;
                }
                else
                    cb.DataSource = null;

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Loads id and name from the v_ticket_kind view for rows whose stype is '1', in id order,
        /// and preselects the row with the lowest id.
        /// </summary>
        public static void GetCardPrint(BaseUserInfo UserInfo, ComboBox cb)
        {
            try
            {
                string sSQL = @"select  id,name  from  v_ticket_kind
                             where stype='1'  order by id ";

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DisplayMember = "name";
                    cb.ValueMember = "id";
                    cb.DataSource = dt;
                    cb.SelectedIndex = 0;
                }
                else
                    cb.DataSource = null;

            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Same shape as GetRole, but the exclusion is by CategoryCode 'SystemRole' rather than by
        /// role code. It can drop several roles at once, and it keeps a role coded 'Administrators'
        /// if that role's category differs.
        /// </summary>
        public static void GetRole_WithNoAdmin(BaseUserInfo UserInfo, ComboBox cb)
        {
            try
            {
                //不显示系统管理员角色
                string sSQL = "select distinct Id,  Realname from BaseRole  where ISNULL( DeletionStateCode,0)=0 and CategoryCode<>'SystemRole'  ";

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DisplayMember = "Realname";
                    cb.ValueMember = "ID";
                    cb.DataSource = dt;
                    cb.SelectedIndex = -1;
                }
                else
                    cb.DataSource = null;

            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Lists enabled, undeleted ItemsGoodtype rows except the one whose ItemValue is 1, sorted
        /// by ItemValue. ItemName is shown and ItemValue becomes SelectedValue; nothing is
        /// preselected.
        /// </summary>
        public static void GetGoodstype(BaseUserInfo UserInfo, ComboBox cb)
        {
            try
            {
                string sSQL = @"select ItemName,ItemValue from ItemsGoodtype where Enabled =1 and DeletionStateCode =0 and ItemValue <> 1 order by ItemValue";
                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DisplayMember = "ItemName";
                    cb.ValueMember = "ItemValue";
                    cb.DataSource = dt;
                    cb.SelectedIndex = -1;
                }
                else
                    cb.DataSource = null;

            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Same columns, filter and ordering as GetGoodstype, but reads ItemsCZGoodsPrice and
        /// excludes no ItemValue.
        /// </summary>
        public static void GetCZGoodsPrice(BaseUserInfo UserInfo, ComboBox cb)
        {
            try
            {
                string sSQL = @"select ItemName,ItemValue from ItemsCZGoodsPrice where Enabled =1 and DeletionStateCode =0  order by ItemValue";
                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DisplayMember = "ItemName";
                    cb.ValueMember = "ItemValue";
                    cb.DataSource = dt;
                    cb.SelectedIndex = -1;
                }
                else
                    cb.DataSource = null;

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Lists undeleted CardPosItem rows. sWhere follows the base condition directly, so an
        /// empty string loads every row and a filter must start with "and".
        /// </summary>
        public static void GetPostItem(BaseUserInfo UserInfo, ComboBox cb, string sWhere = "")
        {
            try
            {
                // For example, an sWhere of " and ID in (1,2)" produces "... where
                // ISNULL(DeletionStateCode,0)=0  and ID in (1,2)". Without the leading "and" the
                // text would not parse, and the catch would leave the box unchanged.
                string sSQL = @"select ID,Name  from  CardPosItem where ISNULL(DeletionStateCode,0)=0  " + sWhere;

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DisplayMember = "Name";
                    cb.ValueMember = "ID";
                    cb.DataSource = dt;
                    cb.SelectedIndex = -1;
                }
                else
                    cb.DataSource = null;

            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// The where 1=1 seed lets sWhere always begin with "and". With the default empty string
        /// every province in t_IDArea_Province is loaded, showing province and carrying idcode as
        /// the value.
        /// </summary>
        public static void GetProvince(BaseUserInfo UserInfo, ComboBox cb, string sWhere = "")
        {
            try
            {
                string sSQL = @"select  province,idcode  from t_IDArea_Province where 1=1  " + sWhere;

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DisplayMember = "province";
                    cb.ValueMember = "idcode";
                    cb.DataSource = dt;
                    cb.SelectedIndex = -1;
                }
                else
                    cb.DataSource = null;

            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Lists undeleted t_Account rows with no caller filter. The line breaks and tabs inside
        /// the verbatim string are only whitespace to SQL.
        /// </summary>
        public static void GetAccount(BaseUserInfo UserInfo, ComboBox cb)
        {
            try
            {
                string sSQL = @" select id,name  
	                            from  t_Account 		
	                            where ISNULL(DeletionStateCode,0)=0 ";

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DisplayMember = "Name";
                    cb.ValueMember = "ID";
                    cb.DataSource = dt;
                    cb.SelectedIndex = -1;
                }
                else
                    cb.DataSource = null;

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Builds a list of BaseModule entries whose LoginOpen is 1, headed by a blank row whose
        /// code and FullName are both empty, and preselects that blank row.
        /// </summary>
        public static void 获取登录启动窗体(BaseUserInfo UserInfo, ComboBox cb)
        {
            try
            {
                // The first SELECT fixes the column names, so the module rows appear under code
                // and FullName. A module with a NULL LoginOpen reads as 0 through isnull and is
                // left out.
                string sSQL = @"  select  '' as code,'' as FullName union all select  code,FullName  from  BaseModule where ISNULL(DeletionStateCode,0)=0 and isnull(LoginOpen,0)=1 ";

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DisplayMember = "FullName";
                    cb.ValueMember = "code";
                    cb.DataSource = dt;
                    // Index 0 is the blank row, so the box starts with no module chosen, yet
                    // SelectedValue is an empty string rather than null.
                    cb.SelectedIndex = 0;
                }
                else
                    cb.DataSource = null;

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Loads tMoneyAccount rows behind a leading row that has id 0 and empty text.
        /// </summary>
        public static void GetMoneyAccount(BaseUserInfo UserInfo, ComboBox cb)
        {
            try
            {
                // A UNION takes its column names from its first SELECT, so each account's name
                // comes back under FullName. That is why DisplayMember is FullName and not name;
                // an account named Cash appears under FullName with its own id.
                string sSQL = @"  select  0 as id ,'' as FullName union all select  id,name  from  tMoneyAccount where ISNULL(DeletionStateCode,0)=0   ";

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DisplayMember = "FullName";
                    cb.ValueMember = "id";
                    cb.DataSource = dt;
                    // Preselecting index 0 shows the empty leading row with SelectedValue 0 until
                    // the user picks an account.
                    cb.SelectedIndex = 0;
                }
                else
                    cb.DataSource = null;

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Lists undeleted tequip_ini rows whose equip_type, read as 0 when NULL, equals 1. The
        /// table is aliased a, so a caller's sWhere may qualify its columns as a.column.
        /// </summary>
        public static void GetPos(BaseUserInfo UserInfo, ComboBox cb, string sWhere = "")
        {
            try
            {
                string sSQL = @"select  a.id,a.Name  from  tequip_ini a where ISNULL(a.equip_type,0)=1 and ISNULL(a.DeletionStateCode,0)=0 " + sWhere;

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DisplayMember = "Name";
                    cb.ValueMember = "ID";
                    cb.DataSource = dt;
                    cb.SelectedIndex = -1;
                }
                else
                    cb.DataSource = null;

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Loads every row of t_POSDownTaskJinDu with no deletion or enabled filter, showing Name
        /// and carrying ID.
        /// </summary>
        public static void GetPosDownJinDu(BaseUserInfo UserInfo, ComboBox cb)
        {
            try
            {
                string sSQL = @"select  a.id,a.Name  from  t_POSDownTaskJinDu a    ";

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DisplayMember = "Name";
                    cb.ValueMember = "ID";
                    cb.DataSource = dt;
                    cb.SelectedIndex = -1;
                }
                else
                    cb.DataSource = null;

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Loads every row of t_POSDownTaskType, unfiltered, in the same Name and ID shape as
        /// GetPosDownJinDu.
        /// </summary>
        public static void GetPosDownType(BaseUserInfo UserInfo, ComboBox cb)
        {
            try
            {
                string sSQL = @"select  a.id,a.Name  from  t_POSDownTaskType a    ";

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DisplayMember = "Name";
                    cb.ValueMember = "ID";
                    cb.DataSource = dt;
                    cb.SelectedIndex = -1;
                }
                else
                    cb.DataSource = null;

            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// 获取有员工卡的工作人员
        /// </summary>
        /// <param name="UserInfo"></param>
        /// <param name="cb"></param>
        public static void GetStaffWithCard(BaseUserInfo UserInfo, ComboBox cb)
        {
            // Staff are kept only if they are enabled, not deleted, and have at least one card row
            // with MediumType 0.
            try
            {
                // The inner join yields one row per matching card, so a staff member with two such
                // cards appears twice with the same ID.
                string sSQL = @"select a.ID,a.RealName  from  BaseStaff  a  inner join  card b  on  b.people_id = a.id   where b.MediumType = 0 and ISNULL(a.DeletionStateCode,0)=0 and ISNULL(a.Enabled,0)=1";

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DisplayMember = "RealName";
                    cb.ValueMember = "ID";
                    cb.DataSource = dt;
                    cb.SelectedIndex = -1;
                }
                else
                    cb.DataSource = null;

            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Lists undeleted tequip_ini rows with equip_type '2'. This is the same device table that
        /// GetPos, GetEquip and GetCheckMachine read with other type filters.
        /// </summary>
        public static void GetLockerGui(BaseUserInfo UserInfo, ComboBox cb)
        {
            try
            {
                string sSQL = @"select  id,name from tequip_ini where equip_type = '2' and isnull(DeletionStateCode,0) = 0";

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DisplayMember = "Name";
                    cb.ValueMember = "ID";
                    cb.DataSource = dt;
                    cb.SelectedIndex = -1;
                }
                else
                    cb.DataSource = null;

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Lists tDebtPerson rows that are enabled and not deleted. Get挂账单位 reads the same table
        /// without the Enabled test but accepts a caller filter.
        /// </summary>
        public static void GetGuaZhang(BaseUserInfo UserInfo, ComboBox cb)
        {
            try
            {
                string sSQL = @"select  id,name from tDebtPerson where Enabled = 1 and isnull(DeletionStateCode,0) = 0";

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DisplayMember = "Name";
                    cb.ValueMember = "ID";
                    cb.DataSource = dt;
                    cb.SelectedIndex = -1;
                }
                else
                    cb.DataSource = null;

            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Narrows GetLockerGui's rows to those with LockerType 1. A NULL LockerType is excluded
        /// because NULL never equals 1 and no ISNULL is applied.
        /// </summary>
        public static void GetLockerGui_DalroNo(BaseUserInfo UserInfo, ComboBox cb)
        {
            try
            {
                string sSQL = @"select  id,name from tequip_ini where equip_type = '2' and isnull(DeletionStateCode,0) = 0 and LockerType=1";

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DisplayMember = "Name";
                    cb.ValueMember = "ID";
                    cb.DataSource = dt;
                    cb.SelectedIndex = -1;
                }
                else
                    cb.DataSource = null;

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// General loader over undeleted tequip_ini rows. The sql argument is required and is
        /// appended after the deletion test: pass an empty string for all devices, or text such as
        /// " and equip_type = 2" to narrow them.
        /// </summary>
        public static void GetEquip(BaseUserInfo UserInfo, ComboBox cb, string sql)
        {
            try
            {
                string sSQL = @"select  id,name from tequip_ini where  isnull(DeletionStateCode,0) = 0 " + sql;

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DisplayMember = "Name";
                    cb.ValueMember = "ID";
                    cb.DataSource = dt;
                    cb.SelectedIndex = -1;
                }
                else
                    cb.DataSource = null;

            }
            catch (Exception)
            {
            }
        }

        public static void GetEquipCode(BaseUserInfo UserInfo, ComboBox cb, string sql="")
        {
            try
            {
                // Code is aliased as id, so with ValueMember ID the SelectedValue is the device
                // code rather than the id column that GetEquip returns for the same rows.
                string sSQL = @"select Code id,name from tequip_ini where  isnull(DeletionStateCode,0) = 0 " + sql;

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DisplayMember = "Name";
                    cb.ValueMember = "ID";
                    cb.DataSource = dt;
                    cb.SelectedIndex = -1;
                }
                else
                    cb.DataSource = null;

            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Fills the box with two fixed strings instead of running a query. With no binding, the
        /// selected item is the string itself, and its index follows the Add order, 0 then 1.
        /// </summary>
        public static void GetRenttype(BaseUserInfo UserInfo, ComboBox cb)
        {
            try
            {
                // Clearing first keeps a repeat call from doubling the entries. If the box is
                // still data-bound, Clear throws and the catch leaves it unchanged.
                cb.Items.Clear();
                cb.Items.Add("按次数收费");
                cb.Items.Add("按时长收费");
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Two fixed entries at indexes 0 and 1 in the order added. No selection is set, so the box
        /// starts with nothing chosen.
        /// </summary>
        public static void GetMoneyType(BaseUserInfo UserInfo, ComboBox cb)
        {
            try
            {
                cb.Items.Clear();
                cb.Items.Add("现金钱包");
                cb.Items.Add("游乐金钱包");
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Lists undeleted tGoodsCatalogue groups whose sType is '餐饮菜品'. DISTINCT removes repeated
        /// id and name pairs, and sql is appended as extra "and" conditions.
        /// </summary>
        public static void Get餐饮商品分组(BaseUserInfo UserInfo, ComboBox cb, string sql = "")
        {
            try
            {
                string sSQL = @"select  distinct  id,name   from  tGoodsCatalogue  where ISNULL(DeletionStateCode,0)=0 and sType='餐饮菜品'  " + sql;

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DisplayMember = "name"; //商品大类
                    cb.ValueMember = "id";
                    cb.DataSource = dt;
                    cb.SelectedIndex = -1;
                }
                else
                    cb.DataSource = null;

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Lists ticket_kind items that belong to any catalogue group of sType '租赁物品', leaving out
        /// the two kinds named '租赁押金' and '租赁充值'.
        /// </summary>
        public static void Get租赁商品(BaseUserInfo UserInfo, ComboBox cb, string sql = "")
        {
            try
            {
                // sql is appended after the subquery's closing parenthesis, so it filters the
                // outer ticket_kind rows and should use a.-prefixed or unambiguous column names.
                string sSQL = @"select a.id,  a.Name    from  ticket_kind a  
                                    where  isnull(a.DeletionStateCode,0)=0  and a.name  not in ('租赁押金','租赁充值')  and  a.TicketGroup in  
                                            (select  distinct  id  from  tGoodsCatalogue  where ISNULL(DeletionStateCode,0)=0 and sType='租赁物品' ) " + sql;

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DisplayMember = "name";
                    cb.ValueMember = "id";
                    cb.DataSource = dt;
                    cb.SelectedIndex = -1;
                }
                else
                    cb.DataSource = null;

            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Returns the group rows themselves. Their ids are the values Get租赁商品 matches against
        /// TicketGroup, so a selection here lines up with that method's filter.
        /// </summary>
        public static void Get租赁商品分组(BaseUserInfo UserInfo, ComboBox cb, string sql = "")
        {
            try
            {
                string sSQL = @"select  distinct  id,name   from  tGoodsCatalogue  where ISNULL(DeletionStateCode,0)=0 and sType='租赁物品'  " + sql;

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DisplayMember = "name"; //商品大类
                    cb.ValueMember = "id";
                    cb.DataSource = dt;
                    cb.SelectedIndex = -1;
                }
                else
                    cb.DataSource = null;

            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Same as the other catalogue group loaders, restricted to sType 'POS商品', with sql
        /// appended as extra conditions.
        /// </summary>
        public static void Get零售商品分组(BaseUserInfo UserInfo, ComboBox cb, string sql = "")
        {
            try
            {
                string sSQL = @"select  distinct  id,name   from  tGoodsCatalogue  where ISNULL(DeletionStateCode,0)=0 and sType='POS商品'  " + sql;

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DisplayMember = "name"; //商品大类
                    cb.ValueMember = "id";
                    cb.DataSource = dt;
                    cb.SelectedIndex = -1;
                }
                else
                    cb.DataSource = null;

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Lists undeleted ticket_kind rows whose IsPost is above zero. A NULL IsPost becomes 0 and
        /// is left out, as is any negative value.
        /// </summary>
        public static void Get分账商品(BaseUserInfo UserInfo, ComboBox cb, string sql = "")
        {
            try
            {
                string sSQL = @"select  id,name from ticket_kind where isnull(IsPost,0) > 0  and isnull(DeletionStateCode,0)=0  " + sql;

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DisplayMember = "Name"; //可分账商品
                    cb.ValueMember = "ID";
                    cb.DataSource = dt;
                    cb.SelectedIndex = -1;
                }
                else
                    cb.DataSource = null;

            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Loads tShopCount rows whose DeletionStateCode is anything but 1. NULL counts as 0 and
        /// passes, and so would a 2, unlike the "= 0" tests used by other loaders here.
        /// </summary>
        public static void Get门店分账账户(BaseUserInfo UserInfo, ComboBox cb, string sql = "")
        {
            try
            {
                string sSQL = @"select  id,name from tShopCount where  isnull(DeletionStateCode,0) <> 1  " + sql;

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DisplayMember = "Name";
                    cb.ValueMember = "ID";
                    cb.DataSource = dt;
                    cb.SelectedIndex = -1;
                }
                else
                    cb.DataSource = null;

            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Lists MerchantInfo rows not marked deleted, narrowed first by sql and then by the ids
        /// held in UserInfo.MerchantDataLst.
        /// </summary>
        public static void Get门店站点(BaseUserInfo UserInfo, ComboBox cb, string sql = "")
        {
            try
            {
                string sSQL = @"select  id,name from MerchantInfo where  isnull(DeletionStateCode,0) <> 1  " + sql;

                // MerchantDataLst is spliced inside IN ( ), so it must already be a
                // comma-separated id list: "3,7" adds " and id in (3,7)". An empty or null list
                // adds no restriction. Because this text follows sql, sql must not end with ORDER
                // BY.
                if (!String.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    sSQL = sSQL + " and id in (" + UserInfo.MerchantDataLst + ")";


                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DisplayMember = "Name";
                    cb.ValueMember = "ID";
                    cb.DataSource = dt;
                    cb.SelectedIndex = -1;
                }
                else
                    cb.DataSource = null;

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Works like Get门店站点 but puts a fixed first row, with id -99 and the label '归属产品销售门店',
        /// ahead of the stores.
        /// </summary>
        public static void Get分摊门店(BaseUserInfo UserInfo, ComboBox cb, string sql = "")
        {
            try
            {
                // sql and the MerchantDataLst filter both land after the second SELECT's WHERE, so
                // they narrow only the MerchantInfo rows and the -99 row is always present. A list
                // of "5" yields the -99 row plus store 5.
                string sSQL = @"select -99 as id ,'归属产品销售门店' as name union all select  id,name from MerchantInfo where  isnull(DeletionStateCode,0) <> 1  " + sql;

                if (!String.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    sSQL = sSQL + " and id in (" + UserInfo.MerchantDataLst + ")";


                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DisplayMember = "Name";
                    cb.ValueMember = "ID";
                    cb.DataSource = dt;
                    cb.SelectedIndex = -1;
                }
                else
                    cb.DataSource = null;

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Lists undeleted tequip_ini rows with equip_type 9, with sql appended for further "and"
        /// conditions.
        /// </summary>
        public static void Get云打印机(BaseUserInfo UserInfo, ComboBox cb, string sql = "")
        {
            try
            {
                string sSQL = @"select  id,name from tequip_ini where  isnull(DeletionStateCode,0) =0 and equip_type=9  " + sql;


                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DisplayMember = "Name";
                    cb.ValueMember = "ID";
                    cb.DataSource = dt;
                    cb.SelectedIndex = -1;
                }
                else
                    cb.DataSource = null;

            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Lists AreaAdmin rows whose DeletionStateCode is not 1, plus any conditions in sql.
        /// </summary>
        public static void Get门店区域(BaseUserInfo UserInfo, ComboBox cb, string sql = "")
        {
            try
            {
                string sSQL = @"select  id,name from AreaAdmin where  isnull(DeletionStateCode,0) <> 1  " + sql;

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DisplayMember = "Name";
                    cb.ValueMember = "ID";
                    cb.DataSource = dt;
                    cb.SelectedIndex = -1;
                }
                else
                    cb.DataSource = null;

            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// The query has no name column, so the user sees each table's code while ID is carried as
        /// the value.
        /// </summary>
        public static void Get桌子(BaseUserInfo UserInfo, ComboBox cb, string sql = "")
        {
            try
            {
                string sSQL = @"select  id,code from CanYinTable where  isnull(DeletionStateCode,0) <> 1  " + sql;

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DisplayMember = "code";
                    cb.ValueMember = "ID";
                    cb.DataSource = dt;
                    cb.SelectedIndex = -1;
                }
                else
                    cb.DataSource = null;

            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Shows undeleted GuiGeGroup rows with sql appended. A two-argument call never reaches
        /// this overload, because C# prefers the two-parameter Get规格分组 below, which needs no
        /// default filled in; this one runs only when sql is passed.
        /// </summary>
        public static void Get规格分组(BaseUserInfo UserInfo, ComboBox cb, string sql = "")
        {
            try
            {
                string sSQL = @"select  id,name from GuiGeGroup where  isnull(DeletionStateCode,0) =0  " + sql;

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DisplayMember = "Name";
                    cb.ValueMember = "ID";
                    cb.DataSource = dt;
                    cb.SelectedIndex = -1;
                }
                else
                    cb.DataSource = null;

            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Lists t_MoneyInChargeMain rows whose DeletionStateCode is not 1, with no caller filter
        /// and no preselection.
        /// </summary>
        public static void GetMerchantInCharge(BaseUserInfo UserInfo, ComboBox cb)
        {
            try
            {
                string sSQL = @"  select  id,name from t_MoneyInChargeMain where  isnull(DeletionStateCode,0) <> 1";

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DisplayMember = "Name";
                    cb.ValueMember = "ID";
                    cb.DataSource = dt;
                    cb.SelectedIndex = -1;
                }
                else
                    cb.DataSource = null;

            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Same pattern over t_ZLYouHuiPlan: rows not marked 1 in DeletionStateCode, with name
        /// shown and id carried.
        /// </summary>
        public static void GetZLYouHuiPlan(BaseUserInfo UserInfo, ComboBox cb)
        {
            try
            {
                string sSQL = @"  select  id,name from t_ZLYouHuiPlan where  isnull(DeletionStateCode,0) <> 1";

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DisplayMember = "Name";
                    cb.ValueMember = "ID";
                    cb.DataSource = dt;
                    cb.SelectedIndex = -1;
                }
                else
                    cb.DataSource = null;

            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Lists undeleted tequip_ini rows whose equip_type is 0 or 4. A NULL equip_type is left
        /// out, even though 0 is listed, because no ISNULL is applied to that column.
        /// </summary>
        public static void GetCheckMachine(BaseUserInfo UserInfo, ComboBox cb)
        {
            try
            {
                string sSQL = @"select  ID,Name  from  tequip_ini where equip_type in (0,4) and ISNULL(DeletionStateCode,0)=0";

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DisplayMember = "Name";
                    cb.ValueMember = "ID";
                    cb.DataSource = dt;
                    cb.SelectedIndex = -1;
                }
                else
                    cb.DataSource = null;

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Takes the DeviceType item details from ItemDetailsService instead of querying directly,
        /// binding the column names given by BaseItemDetailsEntity. There is no empty check, so an
        /// empty table gives an empty list.
        /// </summary>
        public static void GetEquipType(BaseUserInfo UserInfo, ComboBox cb)
        {
            try
            {
                DataTable dt = DotNetService.Instance.ItemDetailsService.GetDataTableByCode(UserInfo,"DeviceType");
                cb.DisplayMember = BaseItemDetailsEntity.FieldItemName;
                cb.ValueMember = BaseItemDetailsEntity.FieldId;
                cb.DataSource = dt;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reads the same DeviceType code straight from ItemsAdmin, showing ItemValue and carrying
        /// ItemKey. SelectedIndex is not reset, so binding leaves the first entry selected.
        /// </summary>
        public static void GetEquipmentType(BaseUserInfo UserInfo, ComboBox cb)
        {
            try
            {
                string sSQL = @"select  ItemKey,ItemValue  from  ItemsAdmin where code='DeviceType' and ISNULL(DeletionStateCode,0)=0  and Itemtype =1 ";

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DisplayMember = "ItemValue";
                    cb.ValueMember = "ItemKey";
                    cb.DataSource = dt;
                }
                else
                    cb.DataSource = null;

            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Same as GetEquipmentType for the CarType code. The first entry stays selected after
        /// binding.
        /// </summary>
        public static void GetCarType(BaseUserInfo UserInfo, ComboBox cb)
        {
            try
            {
                string sSQL = @"select  ItemKey,ItemValue  from  ItemsAdmin where code='CarType' and ISNULL(DeletionStateCode,0)=0  and Itemtype =1 ";

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DisplayMember = "ItemValue";
                    cb.ValueMember = "ItemKey";
                    cb.DataSource = dt;
                }
                else
                    cb.DataSource = null;

            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Shows CarNumber and carries Id for undeleted tequip_ini rows with equip_type 6. The
        /// first row stays selected after binding.
        /// </summary>
        public static void GetCar(BaseUserInfo UserInfo, ComboBox cb)
        {
            try
            {
                string sSQL = @"  select  CarNumber,Id   from tequip_ini where equip_type = 6 and ISNULL(DeletionStateCode,0)=0";

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DisplayMember = "CarNumber";
                    cb.ValueMember = "Id";
                    cb.DataSource = dt;
                }
                else
                    cb.DataSource = null;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Binds t_MoneyINCardPlan rows that are not deleted, showing name and carrying id, and
        /// leaves the first row selected.
        /// </summary>
        public static void GetMoneyInCardType(BaseUserInfo UserInfo, ComboBox cb)
        {
            try
            {
                string sSQL = @"select  id,name from  t_MoneyINCardPlan where  ISNULL(deletionStatecode,0)=0  ";

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DisplayMember = "name";
                    cb.ValueMember = "id";
                    cb.DataSource = dt;
                }
                else
                    cb.DataSource = null;

            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Loads every ItemsCardStatus row without any deletion filter, showing ItemName and
        /// carrying ItemCode. The first status stays selected.
        /// </summary>
        public static void GetCardStatus(BaseUserInfo UserInfo, ComboBox cb)
        {
            try
            {
                string sSQL = @"select  ItemCode,ItemName from  ItemsCardStatus";

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DisplayMember = "ItemName";
                    cb.ValueMember = "ItemCode";
                    cb.DataSource = dt;
                }
                else
                    cb.DataSource = null;

            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Gets the Duty item details and places a new empty row at position 0 before binding, so
        /// the list opens with a blank entry whose value is DBNull.
        /// </summary>
        public static void GetDuty(BaseUserInfo UserInfo, ComboBox cb)
        {
            try
            {
                DataTable dt = DotNetService.Instance.ItemDetailsService.GetDataTableByCode(UserInfo, "Duty");
                // The inserted row lives only in this in-memory table and is never written back.
                dt.Rows.InsertAt(dt.NewRow(), 0);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DisplayMember = BaseItemDetailsEntity.FieldItemName;
                    cb.ValueMember = BaseItemDetailsEntity.FieldId;
                    // DefaultView is bound rather than the table. Both expose the same rows,
                    // including the blank one at index 0, which binding selects first.
                    cb.DataSource = dt.DefaultView;
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Lists ticket_kind rows with StaffCard 1, NULL counting as 0, that are not deleted. The
        /// first row stays selected.
        /// </summary>
        public static void GetStaffCardType(BaseUserInfo UserInfo, ComboBox cb)
        {
            try
            {
                string sSQL = @"select id,name   from   ticket_kind where isnull(StaffCard,0)=1 and isnull(DeletionStateCode,0)=0";

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DisplayMember = "name";
                    cb.ValueMember = "id";
                    cb.DataSource = dt;
                }
                else
                    cb.DataSource = null;

            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Lists BaseStaffnew rows not deleted, with sqlwhere appended as " and ..." conditions.
        /// The first row stays selected.
        /// </summary>
        public static void GetStaffNew(BaseUserInfo UserInfo, ComboBox cb, string sqlwhere = "")
        {
            try
            {
                // With an empty sqlwhere the text ends at the deletion test, so every undeleted
                // row is loaded.
                string sSQL = @"select   id, name from BaseStaffnew   where ISNULL( DeletionStateCode,0)=0 " + sqlwhere;

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DisplayMember = "name";
                    cb.ValueMember = "id";
                    cb.DataSource = dt;
                }
                else
                    cb.DataSource = null;

            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Lists all undeleted BaseStaff rows, showing RealName and carrying id. Unlike
        /// GetStaffWithCard, there is no card join or Enabled test, so each staff member appears
        /// once.
        /// </summary>
        public static void GetStaff(BaseUserInfo UserInfo, ComboBox cb)
        {
            try
            {
                string sSQL = @"select  a.id,a.RealName from BaseStaff a where ISNULL(a.DeletionStateCode,0)=0";

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DisplayMember = "RealName";
                    cb.ValueMember = "id";
                    cb.DataSource = dt;
                }
                else
                    cb.DataSource = null;

            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Lists BaseUser rows not marked deleted, except the user coded 'Administrator', with
        /// sSQLWhere appended. GetUser runs the same query without a filter.
        /// </summary>
        public static void GetOperator(BaseUserInfo UserInfo, ComboBox cb, string sSQLWhere = "")
        {
            try
            {
                // The "<> 1" test keeps NULL, 0 and any other value except 1. A user with
                // DeletionStateCode 2 is listed here but would be dropped by the "= 0" tests other
                // loaders use.
                string sSQL = @"select  id,Realname from BaseUser where  isnull(DeletionStateCode,0) <> 1  and  Code<>'Administrator' " + sSQLWhere;

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DisplayMember = "Realname";
                    cb.ValueMember = "ID";
                    cb.DataSource = dt;
                    cb.SelectedIndex = -1;
                }
                else
                    cb.DataSource = null;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Lists payment ways that are enabled and undeleted, with sWhere as extra "and"
        /// conditions. Nothing is preselected.
        /// </summary>
        public static void GetPayWay(BaseUserInfo UserInfo, ComboBox cb, string sWhere = "")
        {
            try
            {
                string sSQL = @"select  id,name from t_PayWay where  isnull(DeletionStateCode,0) = 0 and Enabled=1 " + sWhere;

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DisplayMember = "name";
                    cb.ValueMember = "ID";
                    cb.DataSource = dt;
                    cb.SelectedIndex = -1;
                }
                else
                    cb.DataSource = null;

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Lists TicketSaleDiscount rows whose DeletionStateCode is not 1, with sWhere appended.
        /// </summary>
        public static void GetTicketSaleDiscount(BaseUserInfo UserInfo, ComboBox cb, string sWhere = "")
        {
            try
            {
                string sSQL = @"select  id,name from TicketSaleDiscount where  isnull(DeletionStateCode,0) <> 1 " + sWhere;

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DisplayMember = "name";
                    cb.ValueMember = "ID";
                    cb.DataSource = dt;
                    cb.SelectedIndex = -1;
                }
                else
                    cb.DataSource = null;

            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Fills seven fixed strings. Each entry's index, 0 to 6, follows the Add order, so
        /// inserting one in the middle shifts every later index.
        /// </summary>
        public static void GetPayType(BaseUserInfo UserInfo, ComboBox cb)
        {
            try
            {
                cb.Items.Clear();
                cb.Items.Add("散客发卡收款");
                cb.Items.Add("团体发卡收款");
                cb.Items.Add("VIP发卡收款");
                cb.Items.Add("充值收款");
                cb.Items.Add("网上收款");
                cb.Items.Add("门票退款");
                cb.Items.Add("结算退款");

            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Lists SaleCardType rows not marked 1 for deletion, keyed by code rather than id, with
        /// sWhere appended.
        /// </summary>
        public static void GetSaleCardType(BaseUserInfo UserInfo, ComboBox cb, string sWhere = "")
        {
            try
            {
                string sSQL = @"select  code,name from SaleCardType where  isnull(DeletionStateCode,0) <> 1 " + sWhere;

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DisplayMember = "name";
                    cb.ValueMember = "code";
                    cb.DataSource = dt;
                    cb.SelectedIndex = -1;
                }
                else
                    cb.DataSource = null;

            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Lists all undeleted ticket_kind rows, optionally narrowed by sWhere, sorted by name.
        /// </summary>
        public static void GetCardType(BaseUserInfo UserInfo, ComboBox cb, string sWhere = "")
        {
            try
            {

                string sSQL = @"select  id,name  from  ticket_kind where   ISNULL(DeletionStateCode,0)=0";
                // sWhere is added only when non-empty and is joined straight onto the last
                // condition, so it must start with a connector such as " and".
                if (!string.IsNullOrEmpty(sWhere))
                    sSQL = sSQL + sWhere;
                // ORDER BY comes after the caller's conditions, so sWhere must hold conditions
                // only.
                sSQL = sSQL + " order by name";

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DisplayMember = "name";
                    cb.ValueMember = "id";
                    cb.DataSource = dt;
                    cb.SelectedIndex = -1;
                }
                else
                    cb.DataSource = null;

            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Lists every row of the v_ticket_kind view in id order, with no filter. GetCardPrint
        /// reads the same view but keeps only stype '1'.
        /// </summary>
        public static void GetCardType2(BaseUserInfo UserInfo, ComboBox cb)
        {
            try
            {

                string sSQL = @"select  id,name  from  v_ticket_kind  order by id ";

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DisplayMember = "name";
                    cb.ValueMember = "id";
                    cb.DataSource = dt;
                    cb.SelectedIndex = -1;
                }
                else
                    cb.DataSource = null;

            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Lists tPlaceAdmin rows not deleted, sorted by name.
        /// </summary>
        public static void GetPlace(BaseUserInfo UserInfo, ComboBox cb)
        {
            try
            {
                string sSQL = " select  id,name  from  tPlaceAdmin where   ISNULL(DeletionStateCode,0)=0 order by name ";

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DisplayMember = "name";
                    cb.ValueMember = "id";
                    cb.DataSource = dt;
                    cb.SelectedIndex = -1;
                }
                else
                    cb.DataSource = null;

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Lists activities of ActivityType 0 that are either permanent or not yet past their end
        /// date.
        /// </summary>
        public static void GetActivity(BaseUserInfo UserInfo, ComboBox cb)
        {
            try
            {
                // convert(varchar(10), getdate(), 21) gives the server's current date as
                // yyyy-mm-dd text without the time. An activity whose edate is today therefore
                // still passes the >= test for the whole day.
                string sSQL = @"select  a.id,a.Name from  tActivity a  where ISNULL(a.DeletionStateCode,0)=0 and ActivityType=0  and (isForever=1 or (isForever=0 and edate >= convert(varchar(10),getdate(),21) )) order by a.name  ";

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DisplayMember = "name";
                    cb.ValueMember = "id";
                    cb.DataSource = dt;
                    cb.SelectedIndex = -1;
                }
                else
                    cb.DataSource = null;

            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Same query and binding as GetActivity, except that ActivityType is 1.
        /// </summary>
        public static void GetPlanList(BaseUserInfo UserInfo, ComboBox cb)
        {
            try
            {
                string sSQL = @"select  a.id,a.Name from  tActivity a  where ISNULL(a.DeletionStateCode,0)=0 and ActivityType=1  and (isForever=1 or (isForever=0 and edate >= convert(varchar(10),getdate(),21) )) order by a.name  ";

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DisplayMember = "name";
                    cb.ValueMember = "id";
                    cb.DataSource = dt;
                    cb.SelectedIndex = -1;
                }
                else
                    cb.DataSource = null;

            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Lists tSaleType rows whose DeletionStateCode is exactly 0 after ISNULL, keyed by code.
        /// </summary>
        public static void GetSaleType(BaseUserInfo UserInfo, ComboBox cb)
        {
            try
            {
                string sSQL = @"select  code,name from tSaleType where  isnull(DeletionStateCode,0) =0";

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DisplayMember = "name";
                    cb.ValueMember = "code";
                    cb.DataSource = dt;
                    cb.SelectedIndex = -1;
                }
                else
                    cb.DataSource = null;

            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Lists distinct id and name pairs from MobilePaySplitCount, with no deletion filter.
        /// </summary>
        public static void Get分账账户(BaseUserInfo UserInfo, ComboBox cb)
        {
            try
            {
                string sSQL = @"select distinct   id,name from MobilePaySplitCount";

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DisplayMember = "name";
                    cb.ValueMember = "id";
                    cb.DataSource = dt;
                    cb.SelectedIndex = -1;
                }
                else
                    cb.DataSource = null;

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Lists tBillType rows not deleted, keyed by code, with nothing preselected.
        /// </summary>
        public static void GetBillType(BaseUserInfo UserInfo, ComboBox cb)
        {
            try
            {
                string sSQL = @"select  code,name from tBillType where  isnull(DeletionStateCode,0) =0";

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DisplayMember = "name";
                    cb.ValueMember = "code";
                    cb.DataSource = dt;
                    cb.SelectedIndex = -1;
                }
                else
                    cb.DataSource = null;

            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Builds the list from the distinct OperType values present in DataUpLoadRecord, so only
        /// types with at least one record appear. The same column serves as both text and value.
        /// </summary>
        public static void Get上传类型(BaseUserInfo UserInfo, ComboBox cb)
        {
            try
            {
                string sSQL = @"select  distinct  OperType from DataUpLoadRecord ";

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DisplayMember = "OperType";
                    cb.ValueMember = "OperType";
                    cb.DataSource = dt;
                    cb.SelectedIndex = -1;
                }
                else
                    cb.DataSource = null;

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Lists IDType rows not deleted. The first one stays selected after binding.
        /// </summary>
        public static void GetIDType(BaseUserInfo UserInfo, ComboBox cb)
        {
            try
            {
                string sSQL = @"select id,name  from  IDType where   ISNULL(DeletionStateCode,0)=0";

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DisplayMember = "name";
                    cb.ValueMember = "id";
                    cb.DataSource = dt;
                }
                else
                    cb.DataSource = null;

            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Lists the ticket kinds linked to one room type through RoomTypeTicketKind, showing the
        /// kind's name and carrying Kindno.
        /// </summary>
        public static void Get房间消费套餐(BaseUserInfo UserInfo, ComboBox cb, string 房间类型ID)
        {
            try
            {
                // The room type id is quoted as a string literal. Null becomes an empty string and
                // each single quote is doubled, so ab'c is sent as 'ab''c'. The left join keeps
                // links whose ticket_kind row is absent, shown with an empty name.
                string sSQL = @"select a.Kindno,b.name   
	                                from  RoomTypeTicketKind a  left join ticket_kind b on a.Kindno = b.id 
	                                where ISNULL(a.DeletionStateCode,0)=0  and a.RoomTypeID='" + (房间类型ID ?? "").Replace("'", "''") + "'";

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DisplayMember = "name";
                    cb.ValueMember = "Kindno";
                    cb.DataSource = dt;
                }
                else
                    cb.DataSource = null;

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Lists distinct RoomText values from tRoomUsePlan rows with State 0, sorted. The (nolock)
        /// hint reads without shared locks, so rows from uncommitted transactions can appear.
        /// </summary>
        public static void Get在租房间房号(BaseUserInfo UserInfo, ComboBox cb, string sql = "")
        {
            try
            {
                // sql sits between the State test and ORDER BY, so it must be conditions beginning
                // with "and".
                string sSQL = @"select distinct  a.RoomText from tRoomUsePlan(nolock) a   
where a.State=0  " + sql + "  order by a.RoomText";

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DisplayMember = "RoomText";
                    cb.ValueMember = "RoomText";
                    cb.DataSource = dt;
                }
                else
                    cb.DataSource = null;

            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Lists distinct UserPhone values from tRoomUseInBook rows with State 1 or 2, also read
        /// under nolock. The phone number is both the text and the value.
        /// </summary>
        public static void Get在租房间手机号码(BaseUserInfo UserInfo, ComboBox cb, string sql = "")
        {
            try
            {
                string sSQL = @"select distinct  a.UserPhone from tRoomUseInBook(nolock) a   
where a.State in (1,2)  " + sql + "   ";

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DisplayMember = "UserPhone";
                    cb.ValueMember = "UserPhone";
                    cb.DataSource = dt;
                }
                else
                    cb.DataSource = null;

            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Same as Get在租房间房号 but for rows with State 3.
        /// </summary>
        public static void Get预留房间房号(BaseUserInfo UserInfo, ComboBox cb, string sql = "")
        {
            try
            {
                string sSQL = @"select distinct  a.RoomText from tRoomUsePlan(nolock) a   
where a.State=3  " + sql + "  order by a.RoomText";

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DisplayMember = "RoomText";
                    cb.ValueMember = "RoomText";
                    cb.DataSource = dt;
                }
                else
                    cb.DataSource = null;

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Loads every undeleted AreaAdmin row, id and name, under nolock, with nothing
        /// preselected.
        /// </summary>
        public static void Get餐饮房间(BaseUserInfo UserInfo, ComboBox cb, string sql = "")
        {
            try
            {
                string sSQL = @"select a.id,a.name from AreaAdmin(nolock) a  where ISNULL(a.DeletionStateCode,0)=0  ";

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DisplayMember = "name";
                    cb.ValueMember = "id";
                    cb.DataSource = dt;
                    cb.SelectedIndex = -1;
                }
                else
                    cb.DataSource = null;

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Lists distinct SText values of tRoom rows that are undeleted and in State 0. The text is
        /// both shown and returned as SelectedValue.
        /// </summary>
        public static void Get房间房号(BaseUserInfo UserInfo, ComboBox cb, string sql = "")
        {
            try
            {
                string sSQL = @"select distinct  a.SText from tRoom(nolock) a   
                where ISNULL(a.DeletionStateCode,0)=0 and a.State=0 ";

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DisplayMember = "SText";
                    cb.ValueMember = "SText";
                    cb.DataSource = dt;
                }
                else
                    cb.DataSource = null;

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Lists tReportInfo rows not deleted, sorted by name, with sWhere inserted before ORDER BY
        /// as " and ..." conditions.
        /// </summary>
        public static void GetReport(BaseUserInfo UserInfo, ComboBox cb, string sWhere = "")
        {
            try
            {
                string sSQL = @"select  id,name from tReportInfo  where ISNULL(deletionStatecode,0)=0 " + sWhere + " order  by name";

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DisplayMember = "name";
                    cb.ValueMember = "ID";
                    cb.DataSource = dt;
                    cb.SelectedIndex = -1;
                }
                else
                    cb.DataSource = null;

            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Adds one plain string per distinct ftype in tReportInfo directly to Items, without data
        /// binding, and selects the first.
        /// </summary>
        public static void GetReportType(BaseUserInfo UserInfo, ComboBox cb)
        {
            try
            {
                // Clearing happens before the query. If the box is data-bound, Clear throws and
                // nothing below runs.
                cb.Items.Clear();
                string sSQL = "select ftype from tReportInfo   group by ftype";

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                // dr[0] is ftype, the only column. A NULL ftype forms its own group, and its
                // ToString is an empty entry.
                foreach (DataRow dr in dt.Rows)
                {
                    cb.Items.Add(dr[0].ToString());
                }
                // With no report types this index is out of range and throws; the catch leaves an
                // empty box and shows no error.
                cb.SelectedIndex = 0;

            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Lists TimeCountPay rows not deleted, showing name and carrying id, with nothing
        /// preselected.
        /// </summary>
        public static void GetTimeCountPay(BaseUserInfo UserInfo, ComboBox cb)
        {
            try
            {
                string sSQL = @" select   id,name from TimeCountPay  where ISNULL(deletionStatecode,0)=0 ";

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DisplayMember = "name";
                    cb.ValueMember = "id";
                    cb.DataSource = dt;
                    cb.SelectedIndex = -1;
                }
                else
                    cb.DataSource = null;

            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Lists undeleted ticket_kind rows with vipmode 5. The query ends with "and", so sWhere
        /// must be a complete condition, and the default " 1=1" supplies one.
        /// </summary>
        public static void Get保险(BaseUserInfo UserInfo, ComboBox cb, string sWhere = " 1=1")
        {
            try
            {
                // Passing an empty string leaves a trailing "and", so the query fails and the
                // catch leaves the box as it was. Pass " 1=1" or a real condition such as " a.id >
                // 0".
                string sSQL = @" select  a.id,a.name from  ticket_kind a where a.vipmode=5 and ISNULL(a.DeletionStateCode,0)=0 and " + sWhere;

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DisplayMember = "name";
                    cb.ValueMember = "id";
                    cb.DataSource = dt;
                    cb.SelectedIndex = -1;
                }
                else
                    cb.DataSource = null;

            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Works like GetReport but is keyed by code. sWhere must be a full condition because the
        /// query already ends with "and"; its default " 1=1" keeps every undeleted report.
        /// </summary>
        public static void GetReportByCode(BaseUserInfo UserInfo, ComboBox cb, string sWhere = " 1=1")
        {
            try
            {
                string sSQL = @" select   code,name from tReportInfo  where ISNULL(deletionStatecode,0)=0 and " + sWhere + " order  by name";

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DisplayMember = "name";
                    cb.ValueMember = "code";
                    cb.DataSource = dt;
                    cb.SelectedIndex = -1;
                }
                else
                    cb.DataSource = null;

            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Lists distinct ItemValue entries of ItemsAdmin code 'PosPinPai' that have a non-empty
        /// ItemKey. The value is aliased 选项值 and used as both text and value, so two keys sharing
        /// one text collapse into a single entry.
        /// </summary>
        public static void Get商品品牌(BaseUserInfo UserInfo, ComboBox cb, string sWhere = " 1=1")
        {
            try
            {
                string sSQL = @" select  distinct  ItemValue as 选项值   from ItemsAdmin where code='PosPinPai'  and isnull(DeletionStateCode,0)=0  and Itemtype =1   and isnull(ItemKey,'') <> '' and  " + sWhere;

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DisplayMember = "选项值"; //商品品牌
                    cb.ValueMember = "选项值";
                    cb.DataSource = dt;
                    cb.SelectedIndex = -1;
                }
                else
                    cb.DataSource = null;

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Lists ItemsAdmin entries of code 'RoomArea' with a non-empty ItemKey, showing ItemValue
        /// and carrying ItemKey. There is no DISTINCT, so every key gets its own entry.
        /// </summary>
        public static void Get房间楼层(BaseUserInfo UserInfo, ComboBox cb, string sWhere = " 1=1")
        {
            try
            {
                string sSQL = @" select  ItemKey,  ItemValue     from ItemsAdmin where code='RoomArea'  and isnull(DeletionStateCode,0)=0  and Itemtype =1   and isnull(ItemKey,'') <> '' and  " + sWhere;

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DisplayMember = "ItemValue";
                    cb.ValueMember = "ItemKey";
                    cb.DataSource = dt;
                    cb.SelectedIndex = -1;
                }
                else
                    cb.DataSource = null;

            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Lists undeleted ticket_kind rows with VIPMode 7, except the one coded '-104'. sWhere
        /// completes the trailing "and" and defaults to " 1=1".
        /// </summary>
        public static void Get房间类型(BaseUserInfo UserInfo, ComboBox cb, string sWhere = " 1=1")
        {
            try
            {
                string sSQL = @"  select a.id,a.Name  from ticket_kind a 
                where isnull(a.DeletionStateCode,0)=0  and a.VIPMode=7 and a.code not in ('-104')   and " + sWhere;

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DisplayMember = "Name";
                    cb.ValueMember = "id";
                    cb.DataSource = dt;
                    cb.SelectedIndex = -1;
                }
                else
                    cb.DataSource = null;

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same as Get商品品牌 for code 'PosCreateArea': distinct texts under 选项值, which serve as both
        /// text and value.
        /// </summary>
        public static void Get商品产地(BaseUserInfo UserInfo, ComboBox cb, string sWhere = " 1=1")
        {
            try
            {
                string sSQL = @" select  distinct  ItemValue as 选项值   from ItemsAdmin where code='PosCreateArea'  and isnull(DeletionStateCode,0)=0  and Itemtype =1   and isnull(ItemKey,'') <> '' and  " + sWhere;

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DisplayMember = "选项值";
                    cb.ValueMember = "选项值";
                    cb.DataSource = dt;
                    cb.SelectedIndex = -1;
                }
                else
                    cb.DataSource = null;

            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Same pattern for code 'PosBuyCom', with sWhere completing the trailing "and".
        /// </summary>
        public static void Get商品企业(BaseUserInfo UserInfo, ComboBox cb, string sWhere = " 1=1")
        {
            try
            {
                string sSQL = @" select  distinct  ItemValue as 选项值   from ItemsAdmin where code='PosBuyCom'  and isnull(DeletionStateCode,0)=0  and Itemtype =1   and isnull(ItemKey,'') <> '' and  " + sWhere;

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DisplayMember = "选项值"; //商品企业
                    cb.ValueMember = "选项值";
                    cb.DataSource = dt;
                    cb.SelectedIndex = -1;
                }
                else
                    cb.DataSource = null;

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same pattern for code 'CaiGouUnit'.
        /// </summary>
        public static void Get采购单位(BaseUserInfo UserInfo, ComboBox cb, string sWhere = " 1=1")
        {
            try
            {
                string sSQL = @" select  distinct  ItemValue as 选项值   from ItemsAdmin where code='CaiGouUnit'  and isnull(DeletionStateCode,0)=0   and Itemtype =1  and isnull(ItemKey,'') <> '' and  " + sWhere;

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DisplayMember = "选项值"; //采购单位
                    cb.ValueMember = "选项值";
                    cb.DataSource = dt;
                    cb.SelectedIndex = -1;
                }
                else
                    cb.DataSource = null;

            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Lists social_ini rows with clienttype 'gys' that are not deleted, with sWhere as a full
        /// condition. SelectedValue is the code, whereas Get供应商 returns the id of the same rows.
        /// </summary>
        public static void Get供应商ByCode(BaseUserInfo UserInfo, ComboBox cb, string sWhere = " 1=1")
        {
            try
            {
                string sSQL = @"  select a.code,a.Name  from social_ini a where isnull(a.DeletionStateCode,0)=0 and  a.clienttype ='gys' and " + sWhere;

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DisplayMember = "name"; //  供应商
                    cb.ValueMember = "code";
                    cb.DataSource = dt;
                    cb.SelectedIndex = -1;
                }
                else
                    cb.DataSource = null;

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same rows and filter as Get供应商ByCode, keyed by id instead of code.
        /// </summary>
        public static void Get供应商(BaseUserInfo UserInfo, ComboBox cb, string sWhere = " 1=1")
        {
            try
            {
                string sSQL = @"  select a.id,a.Name  from social_ini a where isnull(a.DeletionStateCode,0)=0 and  a.clienttype ='gys' and " + sWhere;

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DisplayMember = "name"; //  供应商
                    cb.ValueMember = "id";
                    cb.DataSource = dt;
                    cb.SelectedIndex = -1;
                }
                else
                    cb.DataSource = null;

            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Lists ItemsAdmin entries of code 'PosUnit' with a non-empty key, aliased 选项键 and 选项值.
        /// The text is shown and the key becomes SelectedValue.
        /// </summary>
        public static void Get商品单位(BaseUserInfo UserInfo, ComboBox cb)
        {
            try
            {
                string sSQL = @"   select id,ItemKey as 选项键,ItemValue as 选项值   from ItemsAdmin where code='PosUnit'  and isnull(DeletionStateCode,0)=0  and Itemtype =1   and isnull(ItemKey,'') <> '' ";

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DisplayMember = "选项值";
                    cb.ValueMember = "选项键";
                    cb.DataSource = dt;
                    cb.SelectedIndex = -1;
                }
                else
                    cb.DataSource = null;

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Lists all undeleted tDebtPerson rows, enabled or not, with sql appended as extra
        /// conditions.
        /// </summary>
        public static void Get挂账单位(BaseUserInfo UserInfo, ComboBox cb, string sql = "")
        {
            try
            {
                string sSQL = @"   select id, name   from tDebtPerson 
where   isnull(DeletionStateCode,0)=0   " + sql;

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DisplayMember = "name"; //挂账单位
                    cb.ValueMember = "id";
                    cb.DataSource = dt;
                    cb.SelectedIndex = -1;
                }
                else
                    cb.DataSource = null;

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Makes sure a social_ini record coded BaseSystemInfo.SK exists, creating it if needed,
        /// then loads all coded, undeleted social_ini rows into the box.
        /// </summary>
        public static void GetSocialNo(BaseUserInfo UserInfo, ComboBox cb)
        {
            try
            {
                // The lookup uses BaseSystemInfo.UserInfo rather than the UserInfo argument. A
                // null entity, or one whose Id text is empty, is treated as absent.
                socialiniEntity SocialEntity = DBServiceHelper.socialiniService.GetEntityByCode(BaseSystemInfo.UserInfo, BaseSystemInfo.SK);
                if (null == SocialEntity || string.IsNullOrEmpty(SocialEntity.Id.ToString()))
                {
                    SocialEntity = new socialiniEntity();
                    SocialEntity.Code = BaseSystemInfo.SK;
                    SocialEntity.Name = "散客";
                    SocialEntity.Res_totalMoney = 0;
                    // Super_no joins partnerCode and SK with no separator: a partnerCode of P and
                    // an SK of K give PK.
                    SocialEntity.Super_no = BaseSystemInfo.partnerCode + BaseSystemInfo.SK;
                    SocialEntity.Ihour = 24;
                    SocialEntity.MaxAccount = 0;
                    SocialEntity.Enabled = 1;
                    SocialEntity.UpLoaded = 0;

                    string strmsg = string.Empty;
                    string strmsgDebug = string.Empty;
                    // Add reports its outcome through strmsg. The returned string is the new
                    // record's key and is used below only when strmsg equals StatusCode.OK as
                    // text.
                    string Guid_socialno = DBServiceHelper.socialiniService.Add(UserInfo, SocialEntity, out strmsg, out strmsgDebug);
                    if (strmsg == StatusCode.OK.ToString())
                    {
                        // A successful insert is followed by an upload task row with Items
                        // 'social', the new key as ItemsKey, and the name as ItemsValue.
                        ItemsUploadTaskEntity NewszeEntity = new ItemsUploadTaskEntity();
                        NewszeEntity.Items = "social";
                        NewszeEntity.ItemsKey = Guid_socialno;
                        NewszeEntity.ItemsValue = SocialEntity.Name;
                        NewszeEntity.DeletionStateCode = 0;
                        NewszeEntity.Enabled = 1;
                        DBServiceHelper.ItemsUploadTaskService.Add(BaseSystemInfo.UserInfo, NewszeEntity, out strmsg, out strmsgDebug);
                    }
                }

                // The query runs after any insert, so a newly created record is already in the
                // list. Rows are sorted by SortCode, then name, and rows with a NULL or empty code
                // are excluded.
                string sSQL = "select  code,name from social_ini where isnull(code,'') <> '' and isnull(DeletionStateCode,0) =0 order by SortCode, name";

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DisplayMember = "name";
                    cb.ValueMember = "code";
                    cb.DataSource = dt;
                    cb.SelectedIndex = -1;
                }
                else
                    cb.DataSource = null;

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Lists distinct cardname and cardcode pairs seen in WXSaleRecord. A code recorded under
        /// two names yields two entries with the same value.
        /// </summary>
        public static void GetOnLineWXCardType(BaseUserInfo UserInfo, ComboBox cb)
        {
            try
            {
                string sSQL = "select distinct cardname,cardcode from WXSaleRecord";

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DisplayMember = "cardname";
                    cb.ValueMember = "cardcode";
                    cb.DataSource = dt;

                    cb.SelectedIndex = -1;
                }
                else
                    cb.DataSource = null;

            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Any two-argument call resolves here, since C# prefers this overload to the one whose sql
        /// would need its default. It loads the same undeleted GuiGeGroup rows with no filter.
        /// </summary>
        public static void Get规格分组(BaseUserInfo UserInfo, ComboBox cb)
        {
            try
            {

                string sSQL = "select id,name from GuiGeGroup where ISNULL(DeletionStateCode,0)=0";

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DisplayMember = "name";
                    cb.ValueMember = "id";
                    cb.DataSource = dt;

                    cb.SelectedIndex = -1;
                }
                else
                    cb.DataSource = null;

            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Lists undeleted ticket_kind rows whose VIPMode, read as 0 when NULL, is 1.
        /// </summary>
        public static void GetChongZhiCardType(BaseUserInfo UserInfo, ComboBox cb)
        {
            try
            {
                string sSQL = @"select  a.id,a.Name  from  ticket_kind a where isnull(a.VIPMode,0)=1  and ISNULL(a.DeletionStateCode,0)=0";

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DisplayMember = "Name";
                    cb.ValueMember = "id";
                    cb.DataSource = dt;
                    cb.SelectedIndex = -1;
                }
                else
                    cb.DataSource = null;

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs the same query as GetOperator without any extra filter and preselects nothing.
        /// </summary>
        public static void GetUser(BaseUserInfo UserInfo, ComboBox cb)
        {
            try
            {
                string sSQL = @"select  id ,Realname from  BaseUser where ISNULL(DeletionStateCode,0)<>1 and  Code<>'Administrator'";

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DisplayMember = "Realname";
                    cb.ValueMember = "id";
                    cb.DataSource = dt;
                    cb.SelectedIndex = -1;
                }
                else
                    cb.DataSource = null;

            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Overload for a CheckedListBox that binds the same users. DataSource is assigned before
        /// the member names, the reverse of the ComboBox methods; the text and values follow once
        /// both members are set. Checked states are not touched.
        /// </summary>
        public static void GetUser(BaseUserInfo UserInfo, CheckedListBox cb)
        {
            try
            {
                string sSQL = @"select  id ,Realname from  BaseUser where ISNULL(DeletionStateCode,0)<>1 and  Code<>'Administrator'";

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DataSource = dt;
                    cb.DisplayMember = "Realname";
                    cb.ValueMember = "id";
                }
                else
                    cb.DataSource = null;

            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Lists sightarea_main rows not deleted. str is required and appended as " and ..."
        /// conditions; pass an empty string for all areas.
        /// </summary>
        public static void GetTicketArea(BaseUserInfo UserInfo, ComboBox cb, string str)
        {
            try
            {
                string sSQL = @"select id,Name from  sightarea_main  where isnull(DeletionStateCode,0)=0  " + str;

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DisplayMember = "Name";
                    cb.ValueMember = "id";
                    cb.DataSource = dt;
                    cb.SelectedIndex = -1;
                }
                else
                    cb.DataSource = null;

            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Lists enabled, undeleted tequip_detail rows in id order. Goodtype is fetched too and
        /// stays in the bound table, so it can be read from the selected DataRowView.
        /// </summary>
        public static void GetRentGoods(BaseUserInfo UserInfo, ComboBox cb)
        {
            try
            {
                string sSQL = @"select id,Name,Goodtype  from  tequip_detail   where Enabled=1  and isnull(DeletionStateCode,0)=0  order by id";

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cb.DisplayMember = "Name";
                    cb.ValueMember = "id";
                    cb.DataSource = dt;
                    cb.SelectedIndex = -1;
                }
                else
                    cb.DataSource = null;

            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Fills four fixed strings at indexes 0 to 3 in the order added. The first ends with a
        /// space, so any comparison against the selected text must include it.
        /// </summary>
        public static void GetCheckTicketType(BaseUserInfo UserInfo, ComboBox cb)
        {
            try
            {
                cb.Items.Clear();
                cb.Items.Add("仅验证票 ");
                cb.Items.Add("验证票和身份证");
                cb.Items.Add("VIP验证票和指纹");
                cb.Items.Add("验证票与人脸");
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Fills two fixed strings, the first also ending in a space; nothing is preselected.
        /// </summary>
        public static void GetPassType(BaseUserInfo UserInfo, ComboBox cb)
        {
            try
            {
                cb.Items.Clear();
                cb.Items.Add("刷一次票过一人 ");
                cb.Items.Add("刷一次票过多人");
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Fills two fixed entries, '重量' at index 0 and '金额' at index 1, with nothing preselected.
        /// </summary>
        public static void GetDiKouType(BaseUserInfo UserInfo, ComboBox cb)
        {
            try
            {
                cb.Items.Clear();
                cb.Items.Add("重量");
                cb.Items.Add("金额");
            }
            catch (Exception ex)
            {
            }
        }

    }
}
