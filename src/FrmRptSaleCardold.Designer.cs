namespace DotNet.WinForm
{
    public partial class FrmRptSaleCardold
    {
        private void InitializeComponent()
        {
            this.Grd = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.Grd按票号明细 = new DevExpress.XtraGrid.GridControl();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn247 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn242 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn243 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn252 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn290 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn291 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPage12 = new System.Windows.Forms.TabPage();
            this.dataGridViewExtend1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn251 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn244 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn245 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn246 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn292 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn293 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPage18 = new System.Windows.Forms.TabPage();
            this.dataGridViewExtend10 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn248 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn35 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.dataGridViewExtend2 = new DevExpress.XtraGrid.GridControl();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn36 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn37 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.dataGridViewExtend3 = new DevExpress.XtraGrid.GridControl();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn38 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn45 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn249 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn39 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn40 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn41 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn42 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn43 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn44 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.dataGridViewExtend4 = new DevExpress.XtraGrid.GridControl();
            this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn46 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn47 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn48 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn49 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn50 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn51 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn52 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.dataGridViewExtend5 = new DevExpress.XtraGrid.GridControl();
            this.gridView7 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn53 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn54 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn55 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn56 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn57 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn58 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn59 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn60 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.dataGridViewExtend6 = new DevExpress.XtraGrid.GridControl();
            this.gridView8 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn61 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn62 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn63 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn64 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn65 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn66 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn67 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.dataGridViewExtend7 = new DevExpress.XtraGrid.GridControl();
            this.gridView9 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn68 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn69 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn250 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn70 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn71 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn72 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn73 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn74 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn75 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.dataGridViewExtend8 = new DevExpress.XtraGrid.GridControl();
            this.gridView10 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn76 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn77 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn78 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn79 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn80 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn81 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn82 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn83 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.dataGridViewExtend9 = new DevExpress.XtraGrid.GridControl();
            this.gridView11 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn84 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn85 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn92 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn86 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn87 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn88 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn89 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn90 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn91 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dataGridViewExtend11 = new DevExpress.XtraGrid.GridControl();
            this.gridView12 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn95 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn93 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn94 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn96 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn97 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn99 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn100 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn101 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPage13 = new System.Windows.Forms.TabPage();
            this.dataGridViewExtend12 = new DevExpress.XtraGrid.GridControl();
            this.gridView13 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn105 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn131 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn130 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn106 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPage14 = new System.Windows.Forms.TabPage();
            this.gridControl3 = new DevExpress.XtraGrid.GridControl();
            this.gridView24 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn136 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn137 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn138 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn139 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn140 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn141 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn142 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView14 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn98 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn102 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn133 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn135 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPage15 = new System.Windows.Forms.TabPage();
            this.gridControl7 = new DevExpress.XtraGrid.GridControl();
            this.gridView15 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn103 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn104 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn162 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn163 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn164 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn165 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn166 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPage16 = new System.Windows.Forms.TabPage();
            this.gridControl9 = new DevExpress.XtraGrid.GridControl();
            this.gridView26 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn168 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn169 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn170 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn171 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn172 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn173 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn174 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn175 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.splitter3 = new System.Windows.Forms.Splitter();
            this.gridControl8 = new DevExpress.XtraGrid.GridControl();
            this.gridView16 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn223 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn107 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn108 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn109 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn167 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Tab按产品_收款方式 = new System.Windows.Forms.TabPage();
            this.gridControl6 = new DevExpress.XtraGrid.GridControl();
            this.gridView17 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn110 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn111 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn157 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn158 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn159 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn160 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn161 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.gridControl11 = new DevExpress.XtraGrid.GridControl();
            this.gridView27 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn177 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn178 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn179 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn180 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn181 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn182 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn183 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn184 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.splitter4 = new System.Windows.Forms.Splitter();
            this.gridControl10 = new DevExpress.XtraGrid.GridControl();
            this.gridView18 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn224 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn112 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn113 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn114 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn176 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPage17 = new System.Windows.Forms.TabPage();
            this.gridControl12 = new DevExpress.XtraGrid.GridControl();
            this.gridView19 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn115 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn189 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn116 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn117 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn185 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn186 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn187 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn188 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPage19 = new System.Windows.Forms.TabPage();
            this.gridControl14 = new DevExpress.XtraGrid.GridControl();
            this.gridView28 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn190 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn198 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn191 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn192 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn193 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn194 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn195 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn196 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn197 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.splitter5 = new System.Windows.Forms.Splitter();
            this.gridControl13 = new DevExpress.XtraGrid.GridControl();
            this.gridView20 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn225 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn226 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn118 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn119 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn120 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn121 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPage20 = new System.Windows.Forms.TabPage();
            this.gridControl16 = new DevExpress.XtraGrid.GridControl();
            this.gridView29 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn207 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn126 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn199 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn200 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn201 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn202 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn203 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn204 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn205 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn206 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.splitter6 = new System.Windows.Forms.Splitter();
            this.gridControl15 = new DevExpress.XtraGrid.GridControl();
            this.gridView21 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn122 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn123 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn124 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn125 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPage21 = new System.Windows.Forms.TabPage();
            this.gridControl5 = new DevExpress.XtraGrid.GridControl();
            this.gridView25 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn156 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn149 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn150 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn151 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn152 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn153 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn154 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn155 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.gridControl4 = new DevExpress.XtraGrid.GridControl();
            this.gridView22 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn127 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn128 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn129 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn148 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPage22 = new System.Windows.Forms.TabPage();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView23 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn132 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn134 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn143 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn144 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn145 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn146 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn147 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPage23 = new System.Windows.Forms.TabPage();
            this.gridControl17 = new DevExpress.XtraGrid.GridControl();
            this.gridView30 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn209 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn210 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn211 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn212 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn213 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPage24 = new System.Windows.Forms.TabPage();
            this.gridControl18 = new DevExpress.XtraGrid.GridControl();
            this.gridView31 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn208 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn214 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn215 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn216 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn217 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPage25 = new System.Windows.Forms.TabPage();
            this.gridControl19 = new DevExpress.XtraGrid.GridControl();
            this.gridView32 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn218 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn219 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn220 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn221 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn222 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPage26 = new System.Windows.Forms.TabPage();
            this.gridControl20 = new DevExpress.XtraGrid.GridControl();
            this.gridView33 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn227 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn240 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn228 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn229 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn230 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn231 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn232 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn233 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn234 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.splitter7 = new System.Windows.Forms.Splitter();
            this.gridControl21 = new DevExpress.XtraGrid.GridControl();
            this.gridView34 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn235 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn241 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn236 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn237 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn238 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn239 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPage27 = new System.Windows.Forms.TabPage();
            this.gridControl22 = new DevExpress.XtraGrid.GridControl();
            this.gridView35 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn253 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn254 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn255 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn256 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn257 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn258 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn259 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.splitter8 = new System.Windows.Forms.Splitter();
            this.gridControl24 = new DevExpress.XtraGrid.GridControl();
            this.gridView37 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn272 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn268 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn269 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn270 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn271 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPage28 = new System.Windows.Forms.TabPage();
            this.gridControl23 = new DevExpress.XtraGrid.GridControl();
            this.gridView36 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn260 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn261 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn262 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn263 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn264 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn265 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn266 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn267 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPage29 = new System.Windows.Forms.TabPage();
            this.gridControl25 = new DevExpress.XtraGrid.GridControl();
            this.gridView38 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn273 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn274 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn275 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn276 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn277 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn278 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn279 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn280 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPage30 = new System.Windows.Forms.TabPage();
            this.gridControl26 = new DevExpress.XtraGrid.GridControl();
            this.gridView39 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn281 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn282 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn289 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn283 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn284 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn285 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn286 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn287 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn288 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPage31 = new System.Windows.Forms.TabPage();
            this.gridControl27 = new DevExpress.XtraGrid.GridControl();
            this.gridView40 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn294 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn295 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn296 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn297 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn298 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn299 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn300 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn301 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn302 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Tab按品类 = new System.Windows.Forms.TabPage();
            this.gridControl28 = new DevExpress.XtraGrid.GridControl();
            this.gridView41 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn304 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn305 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn306 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn307 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn308 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn309 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn310 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel5 = new System.Windows.Forms.Panel();
            this.labelExtend13 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Chk取票时间 = new System.Windows.Forms.CheckBox();
            this.comboBoxExtend1 = new DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend();
            this.labelExtend12 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.cbsite = new DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend();
            this.labelExtend4 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend2 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Edt销售人员 = new System.Windows.Forms.CheckedListBox();
            this.buttonExtend3 = new ButtonExtend();
            this.buttonExtend2 = new ButtonExtend();
            this.buttonExtend1 = new ButtonExtend();
            this.buttonExtend8 = new ButtonExtend();
            this.Edt产品名称 = new TextBoxExtend();
            this.labelExtend18 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend17 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Edt销售途径 = new DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend();
            this.labelExtend10 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Edt销售单位 = new DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend();
            this.labelExtend3 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Edt门票产品 = new DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend();
            this.labelExtend1 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Edt销售时间结束 = new System.Windows.Forms.DateTimePicker();
            this.Edt销售时间开始 = new System.Windows.Forms.DateTimePicker();
            this.labelExtend8 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend7 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.panel98 = new System.Windows.Forms.Panel();
            this.comboBoxExtend2 = new DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend();
            this.labelExtend14 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Grd.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grd按票号明细)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            this.tabPage12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.tabPage18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            this.tabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).BeginInit();
            this.tabPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).BeginInit();
            this.tabPage8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).BeginInit();
            this.tabPage9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView9)).BeginInit();
            this.tabPage10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView10)).BeginInit();
            this.tabPage11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView11)).BeginInit();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView12)).BeginInit();
            this.tabPage13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView13)).BeginInit();
            this.tabPage14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView14)).BeginInit();
            this.tabPage15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView15)).BeginInit();
            this.tabPage16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView16)).BeginInit();
            this.Tab按产品_收款方式.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView17)).BeginInit();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView18)).BeginInit();
            this.tabPage17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView19)).BeginInit();
            this.tabPage19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView20)).BeginInit();
            this.tabPage20.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView21)).BeginInit();
            this.tabPage21.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView22)).BeginInit();
            this.tabPage22.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView23)).BeginInit();
            this.tabPage23.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView30)).BeginInit();
            this.tabPage24.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView31)).BeginInit();
            this.tabPage25.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView32)).BeginInit();
            this.tabPage26.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView34)).BeginInit();
            this.tabPage27.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView37)).BeginInit();
            this.tabPage28.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView36)).BeginInit();
            this.tabPage29.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView38)).BeginInit();
            this.tabPage30.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView39)).BeginInit();
            this.tabPage31.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView40)).BeginInit();
            this.Tab按品类.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView41)).BeginInit();
            this.panel5.SuspendLayout();
            this.panel98.SuspendLayout();
            this.SuspendLayout();
            // 
            // Grd
            // 
            this.Grd.Controls.Add(this.tabPage2);
            this.Grd.Controls.Add(this.tabPage12);
            this.Grd.Controls.Add(this.tabPage18);
            this.Grd.Controls.Add(this.tabPage4);
            this.Grd.Controls.Add(this.tabPage3);
            this.Grd.Controls.Add(this.tabPage6);
            this.Grd.Controls.Add(this.tabPage7);
            this.Grd.Controls.Add(this.tabPage8);
            this.Grd.Controls.Add(this.tabPage9);
            this.Grd.Controls.Add(this.tabPage10);
            this.Grd.Controls.Add(this.tabPage11);
            this.Grd.Controls.Add(this.tabPage1);
            this.Grd.Controls.Add(this.tabPage13);
            this.Grd.Controls.Add(this.tabPage14);
            this.Grd.Controls.Add(this.tabPage15);
            this.Grd.Controls.Add(this.tabPage16);
            this.Grd.Controls.Add(this.Tab按产品_收款方式);
            this.Grd.Controls.Add(this.tabPage5);
            this.Grd.Controls.Add(this.tabPage17);
            this.Grd.Controls.Add(this.tabPage19);
            this.Grd.Controls.Add(this.tabPage20);
            this.Grd.Controls.Add(this.tabPage21);
            this.Grd.Controls.Add(this.tabPage22);
            this.Grd.Controls.Add(this.tabPage23);
            this.Grd.Controls.Add(this.tabPage24);
            this.Grd.Controls.Add(this.tabPage25);
            this.Grd.Controls.Add(this.tabPage26);
            this.Grd.Controls.Add(this.tabPage27);
            this.Grd.Controls.Add(this.tabPage28);
            this.Grd.Controls.Add(this.tabPage29);
            this.Grd.Controls.Add(this.tabPage30);
            this.Grd.Controls.Add(this.tabPage31);
            this.Grd.Controls.Add(this.Tab按品类);
            this.Grd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grd.ItemSize = new System.Drawing.Size(84, 29);
            this.Grd.Location = new System.Drawing.Point(352, 44);
            this.Grd.Margin = new System.Windows.Forms.Padding(4);
            this.Grd.Multiline = true;
            this.Grd.Name = "Grd";
            this.Grd.SelectedIndex = 0;
            this.Grd.Size = new System.Drawing.Size(1086, 609);
            this.Grd.TabIndex = 59;
            this.Grd.SelectedIndexChanged += new System.EventHandler(this.Grd_SelectedIndexChanged);
            this.Grd.TabIndexChanged += new System.EventHandler(this.Grd_TabIndexChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.Grd按票号明细);
            this.tabPage2.Location = new System.Drawing.Point(4, 178);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(1078, 427);
            this.tabPage2.TabIndex = 0;
            this.tabPage2.Text = "按销售明细";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // Grd按票号明细
            // 
            this.Grd按票号明细.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grd按票号明细.Location = new System.Drawing.Point(0, 0);
            this.Grd按票号明细.MainView = this.gridView5;
            this.Grd按票号明细.Name = "Grd按票号明细";
            this.Grd按票号明细.Size = new System.Drawing.Size(1078, 427);
            this.Grd按票号明细.TabIndex = 66;
            this.Grd按票号明细.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView5});
            // 
            // gridView5
            // 
            this.gridView5.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn247,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn242,
            this.gridColumn243,
            this.gridColumn252,
            this.gridColumn290,
            this.gridColumn291});
            this.gridView5.GridControl = this.Grd按票号明细;
            this.gridView5.Name = "gridView5";
            this.gridView5.ViewCaption = "销售明细报表";
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "票号";
            this.gridColumn13.FieldName = "票号";
            this.gridColumn13.MinWidth = 25;
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "票号", "{0}")});
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 0;
            this.gridColumn13.Width = 94;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "产品";
            this.gridColumn14.FieldName = "产品";
            this.gridColumn14.MinWidth = 25;
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.AllowEdit = false;
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 1;
            this.gridColumn14.Width = 94;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "销售单号";
            this.gridColumn1.FieldName = "销售单号";
            this.gridColumn1.MinWidth = 25;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 2;
            this.gridColumn1.Width = 94;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "销售时间";
            this.gridColumn2.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gridColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn2.FieldName = "销售时间";
            this.gridColumn2.MinWidth = 25;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 3;
            this.gridColumn2.Width = 94;
            // 
            // gridColumn247
            // 
            this.gridColumn247.Caption = "游玩日期";
            this.gridColumn247.FieldName = "游玩日期";
            this.gridColumn247.Name = "gridColumn247";
            this.gridColumn247.Visible = true;
            this.gridColumn247.VisibleIndex = 4;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "销售员";
            this.gridColumn3.FieldName = "销售员";
            this.gridColumn3.MinWidth = 25;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 5;
            this.gridColumn3.Width = 94;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "销售渠道";
            this.gridColumn4.FieldName = "销售渠道";
            this.gridColumn4.MinWidth = 25;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 6;
            this.gridColumn4.Width = 94;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "销售单位";
            this.gridColumn5.FieldName = "销售单位";
            this.gridColumn5.MinWidth = 25;
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 7;
            this.gridColumn5.Width = 94;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "售价";
            this.gridColumn6.FieldName = "售价";
            this.gridColumn6.MinWidth = 25;
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 8;
            this.gridColumn6.Width = 94;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "结算价";
            this.gridColumn7.FieldName = "结算价";
            this.gridColumn7.MinWidth = 25;
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 9;
            this.gridColumn7.Width = 94;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "人次";
            this.gridColumn8.FieldName = "人次";
            this.gridColumn8.MinWidth = 25;
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "人次", "{0}")});
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 10;
            this.gridColumn8.Width = 94;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "销售金额";
            this.gridColumn9.FieldName = "销售金额";
            this.gridColumn9.MinWidth = 25;
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "销售金额", "{0}")});
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 11;
            this.gridColumn9.Width = 94;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "实收金额";
            this.gridColumn10.FieldName = "实收金额";
            this.gridColumn10.MinWidth = 25;
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "实收金额", "{0}")});
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 12;
            this.gridColumn10.Width = 94;
            // 
            // gridColumn242
            // 
            this.gridColumn242.Caption = "证件号";
            this.gridColumn242.FieldName = "证件号";
            this.gridColumn242.Name = "gridColumn242";
            this.gridColumn242.Visible = true;
            this.gridColumn242.VisibleIndex = 13;
            // 
            // gridColumn243
            // 
            this.gridColumn243.Caption = "姓名";
            this.gridColumn243.FieldName = "姓名";
            this.gridColumn243.Name = "gridColumn243";
            this.gridColumn243.Visible = true;
            this.gridColumn243.VisibleIndex = 14;
            // 
            // gridColumn252
            // 
            this.gridColumn252.Caption = "状态";
            this.gridColumn252.FieldName = "状态";
            this.gridColumn252.Name = "gridColumn252";
            this.gridColumn252.Visible = true;
            this.gridColumn252.VisibleIndex = 15;
            // 
            // gridColumn290
            // 
            this.gridColumn290.Caption = "经销方式";
            this.gridColumn290.FieldName = "经销方式";
            this.gridColumn290.Name = "gridColumn290";
            this.gridColumn290.Visible = true;
            this.gridColumn290.VisibleIndex = 16;
            // 
            // gridColumn291
            // 
            this.gridColumn291.Caption = "供应商";
            this.gridColumn291.FieldName = "供应商";
            this.gridColumn291.Name = "gridColumn291";
            this.gridColumn291.Visible = true;
            this.gridColumn291.VisibleIndex = 17;
            // 
            // tabPage12
            // 
            this.tabPage12.Controls.Add(this.dataGridViewExtend1);
            this.tabPage12.Location = new System.Drawing.Point(4, 178);
            this.tabPage12.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage12.Name = "tabPage12";
            this.tabPage12.Size = new System.Drawing.Size(1078, 427);
            this.tabPage12.TabIndex = 10;
            this.tabPage12.Text = "按退货明细";
            this.tabPage12.UseVisualStyleBackColor = true;
            // 
            // dataGridViewExtend1
            // 
            this.dataGridViewExtend1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewExtend1.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewExtend1.MainView = this.gridView1;
            this.dataGridViewExtend1.Name = "dataGridViewExtend1";
            this.dataGridViewExtend1.Size = new System.Drawing.Size(1078, 427);
            this.dataGridViewExtend1.TabIndex = 67;
            this.dataGridViewExtend1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn251,
            this.gridColumn22,
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn17,
            this.gridColumn18,
            this.gridColumn19,
            this.gridColumn20,
            this.gridColumn21,
            this.gridColumn23,
            this.gridColumn244,
            this.gridColumn245,
            this.gridColumn246,
            this.gridColumn292,
            this.gridColumn293});
            this.gridView1.GridControl = this.dataGridViewExtend1;
            this.gridView1.Name = "gridView1";
            this.gridView1.ViewCaption = "退货明细报表";
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "票号";
            this.gridColumn11.FieldName = "票号";
            this.gridColumn11.MinWidth = 25;
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "票号", "{0}")});
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 0;
            this.gridColumn11.Width = 79;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "产品";
            this.gridColumn12.FieldName = "产品";
            this.gridColumn12.MinWidth = 25;
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 1;
            this.gridColumn12.Width = 79;
            // 
            // gridColumn251
            // 
            this.gridColumn251.Caption = "票价";
            this.gridColumn251.FieldName = "票价";
            this.gridColumn251.Name = "gridColumn251";
            this.gridColumn251.Visible = true;
            this.gridColumn251.VisibleIndex = 2;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "人次";
            this.gridColumn22.FieldName = "人次";
            this.gridColumn22.MinWidth = 25;
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.OptionsColumn.AllowEdit = false;
            this.gridColumn22.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "人次", "{0}")});
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 10;
            this.gridColumn22.Width = 79;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "退货单号";
            this.gridColumn15.FieldName = "退货单号";
            this.gridColumn15.MinWidth = 25;
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.AllowEdit = false;
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 3;
            this.gridColumn15.Width = 79;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "退货时间";
            this.gridColumn16.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gridColumn16.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn16.FieldName = "退货时间";
            this.gridColumn16.MinWidth = 25;
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsColumn.AllowEdit = false;
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 4;
            this.gridColumn16.Width = 79;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "退货员";
            this.gridColumn17.FieldName = "退货员";
            this.gridColumn17.MinWidth = 25;
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.OptionsColumn.AllowEdit = false;
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 5;
            this.gridColumn17.Width = 79;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "销售渠道";
            this.gridColumn18.FieldName = "销售渠道";
            this.gridColumn18.MinWidth = 25;
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.OptionsColumn.AllowEdit = false;
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 6;
            this.gridColumn18.Width = 79;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "销售单位";
            this.gridColumn19.FieldName = "销售单位";
            this.gridColumn19.MinWidth = 25;
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.OptionsColumn.AllowEdit = false;
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 7;
            this.gridColumn19.Width = 79;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "销售金额";
            this.gridColumn20.FieldName = "销售金额";
            this.gridColumn20.MinWidth = 25;
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.OptionsColumn.AllowEdit = false;
            this.gridColumn20.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "销售金额", "{0}")});
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 8;
            this.gridColumn20.Width = 79;
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "退货折扣";
            this.gridColumn21.FieldName = "退货折扣";
            this.gridColumn21.MinWidth = 25;
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.OptionsColumn.AllowEdit = false;
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 9;
            this.gridColumn21.Width = 79;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "实退金额";
            this.gridColumn23.FieldName = "实退金额";
            this.gridColumn23.MinWidth = 25;
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.OptionsColumn.AllowEdit = false;
            this.gridColumn23.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "实退金额", "{0}")});
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 11;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
        }
    }
}
