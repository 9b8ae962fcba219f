/*
 * Turns each row of an imported sheet into an organization entity and adds it through the organize
 * service. It uses the same pattern as the module import: the constructor sets the required
 * columns and template, and the base form calls Convert2Entity and then AddItem for each row.
 */
using System;
using System.Data;
using System.ServiceModel;
using DotNet.Business;
using DotNet.Model;
namespace DotNet.WinForm
{
    /// <summary>
    /// 导入组织机构
    /// </summary>
    public class FrmImportOrganize : BaseFormImport
    {
        /// <summary>
        /// 导入组织机构
        /// </summary>
        public FrmImportOrganize()
        {
            Name = "FrmImportOrganize";
            Text = "导入组织机构数据";
            // Every column read below is checked up front (and so is in the saved template).
            needExistColumnName = new string[] { "编号", "名称", "有效", "备注", "内部组织" };
            importTemplate = "ImportOrganizeTemplate";
        }
        protected override BaseEntity Convert2Entity(DataRow dr)
        {
            BaseOrganizeEntity item = new BaseOrganizeEntity();
            #region
            item.Code = dr["编号"].ToString().Trim();
            item.FullName = dr["名称"].ToString().Trim();
            item.Enabled = Convert.ToInt32(dr["有效"].ToString().Trim());
            item.Description = dr["备注"].ToString().Trim();
            // Convert.ToInt32 accepts surrounding whitespace, so " 1 " gives 1 even without Trim,
            // while an empty cell throws FormatException.
            item.IsInnerOrganize = Convert.ToInt32(dr["内部组织"].ToString());
            item.DeletionStateCode = 0;
            #endregion
            return item;
        }
        protected override void AddItem(BaseEntity entity, ref string statusCode, ref string statusMessage)
        {
            DotNetService service = new DotNetService();
            // The service's status code and message come back through the out arguments into the
            // caller's ref variables.
            service.OrganizeService.Add(this.UserInfo, entity as BaseOrganizeEntity, out statusCode, out statusMessage);
            if (service.OrganizeService is ICommunicationObject)
            {
                ((ICommunicationObject)service.OrganizeService).Close();
            }
        }
    }
}
