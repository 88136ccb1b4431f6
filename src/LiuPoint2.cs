/*
 * Subclasses MyPoint and adds only a component container, which the constructor creates and
 * Dispose releases before handing cleanup to the base class.
 */
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace lorrelio
{
    public class LiuPoint2 : MyPoint
    {
        private System.ComponentModel.IContainer components = null;

        public LiuPoint2()
        {
            InitializeComponent();
        }

        /// <summary> 清理所有正在使用的资源。</summary>
        protected override void Dispose(bool disposing)
        {
            // The container is released only for an explicit dispose and when it exists; base
            // disposal still runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary> 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。</summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
