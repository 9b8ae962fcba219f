/*
 * Turns each row of an imported sheet into a module entity and adds it through the module service.
 * The base import form uses the required columns and template name set in the constructor, then
 * calls Convert2Entity and AddItem for each row.
 */
using System;
using System.Data;
using System.ServiceModel;
using DotNet.Business;
using DotNet.Model;
using DotNet.Utilities;
namespace DotNet.WinForm
{
    /// <summary>
    /// 导入菜单
    /// </summary>
    public class FrmImportModule : BaseFormImport
    {
        /// <summary>
        /// 导入菜单
        /// </summary>
        public FrmImportModule()
        {
            Name = "FrmImportModule";
            Text = "导入菜单数据";
            // Only these two headers are checked before import; the other columns read in
            // Convert2Entity are looked up by name on each row.
            needExistColumnName = new string[] {  "编号", "名称"};
            importTemplate = "ImportModuleTemplate";
        }
        protected override BaseEntity Convert2Entity(DataRow dr)
        {
            BaseModuleEntity item = new BaseModuleEntity();
            #region
            item.Code = dr["编号"].ToString().Trim();
            item.FullName = dr["名称"].ToString().Trim();
            item.NavigateUrl = dr["web地址"].ToString().Trim();
            item.Description = dr["备注"].ToString().Trim();
            // Flag cells are parsed with Convert.ToInt32, so "1" gives 1 and a blank or
            // non-numeric cell throws FormatException.
            item.IsPublic = Convert.ToInt32(dr["公开"].ToString().Trim());
            item.Expand = Convert.ToInt32(dr["展开"].ToString().Trim());
            item.Enabled = Convert.ToInt32(dr["有效"].ToString().Trim());
            item.DeletionStateCode = 0;
            item.AllowDelete = 1;
            item.AllowEdit = 1;
            #endregion
            return item;
        }
        protected override void AddItem(BaseEntity entity, ref string statusCode, ref string statusMessage)
        {
            DotNetService service = new DotNetService();
            service.ModuleService.Add(this.UserInfo, entity as BaseModuleEntity, out statusCode, out statusMessage);
            // A new service is built for every item, so when it is a WCF channel it is closed
            // right after this single call.
            if (service.ModuleService is ICommunicationObject)
            {
                ((ICommunicationObject)service.ModuleService).Close();
            }
        }
    }
}
