/*
 * Shows ten numeric editors, each bound to one property of a calculation view model together with
 * the input view model. The designer code only builds and places the controls, so BindData has to
 * be called after construction to connect them. The first six editors also receive the StressU
 * property name, the last four do not, and the help panel is linked to the editor panel last.
 */
using DevExpress.XtraEditors;
using ValmeDor.Calc;
using ValmeDor.Data;
using ValmeDor.Units;
using ValmeDor.ViewModels;
using System.Windows.Forms;

namespace ValmeDor.View
{
    public partial class Pcc1InputForm : XtraForm
    {
        public Pcc1InputForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设备编辑界面数据绑定
        /// </summary>
        public void BindData(Pcc1AppendixOInputViewModel pccInput, Pcc1AppendixOCodeCalcViewModel calc)
        {
            // 如果calc为null，则创建一个新的实例
            if (calc == null)
            {
                // The new instance is never returned, so edits made against it cannot reach the
                // caller.
                calc = new Pcc1AppendixOCodeCalcViewModel();
            }

            //** 参数栏
            edit1.BindData(nameof(Pcc1AppendixOCodeCalcViewModel.SgT), nameof(Pcc1AppendixOCodeCalcViewModel.StressU), calc, pccInput, false);
            edit2.BindData(nameof(Pcc1AppendixOCodeCalcViewModel.Sg_min_o), nameof(Pcc1AppendixOCodeCalcViewModel.StressU), calc, pccInput, false);
            edit3.BindData(nameof(Pcc1AppendixOCodeCalcViewModel.Sg_min_s), nameof(Pcc1AppendixOCodeCalcViewModel.StressU), calc, pccInput, false);
            edit4.BindData(nameof(Pcc1AppendixOCodeCalcViewModel.Sg_max), nameof(Pcc1AppendixOCodeCalcViewModel.StressU), calc, pccInput, false);
            edit5.BindData(nameof(Pcc1AppendixOCodeCalcViewModel.Sb_max), nameof(Pcc1AppendixOCodeCalcViewModel.StressU), calc, pccInput, false);
            edit6.BindData(nameof(Pcc1AppendixOCodeCalcViewModel.Sb_min), nameof(Pcc1AppendixOCodeCalcViewModel.StressU), calc, pccInput, false);
            // These four bindings pass no StressU property name, unlike edit1 to edit6.
            edit7.BindData(nameof(Pcc1AppendixOCodeCalcViewModel.Phi_g), calc, pccInput, false);
            edit8.BindData(nameof(Pcc1AppendixOCodeCalcViewModel.K), calc, pccInput, false);
            edit9.BindData(nameof(Pcc1AppendixOCodeCalcViewModel.theta_g_max), calc, pccInput, false);
            edit10.BindData(nameof(Pcc1AppendixOCodeCalcViewModel.theta_f_max), calc, pccInput, false);


            // Runs after every editor is bound.
            helpPanel1.LinkControls(panelControl);
        }
    }
}
