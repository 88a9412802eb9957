/*
 * A Windows Forms window that hosts two ActiveX controls, which the constructor creates,
 * configures and lays out through InitializeComponent.
 */
namespace MonitorClient.Exe.VideoCtrl
{
    public class Form1 : System.Windows.Forms.Form {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Form1() {
            InitializeComponent();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose( bool disposing ) {
            // The components container is only released when disposing is true, meaning the call
            // came from Dispose() rather than from a finalizer.
            if ( disposing && ( components != null ) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( Form1 ) );
            this.axNetVideo1 = new AxNetVideoLib.AxNetVideo();
            this.axIScanClientOCX1 = new AxIScanClientOCXLib.AxIScanClientOCX();
            ( (System.ComponentModel.ISupportInitialize)( this.axNetVideo1 ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.axIScanClientOCX1 ) ).BeginInit();
            this.SuspendLayout();
            // 
            // axNetVideo1
            // 
            this.axNetVideo1.Enabled = true;
            this.axNetVideo1.Location = new System.Drawing.Point( 54, 105 );
            this.axNetVideo1.Name = "axNetVideo1";
            this.axNetVideo1.OcxState = ( (System.Windows.Forms.AxHost.State)( resources.GetObject( "axNetVideo1.OcxState" ) ) );
            this.axNetVideo1.Size = new System.Drawing.Size( 100, 50 );
            this.axNetVideo1.TabIndex = 0;
            // 
            // axIScanClientOCX1
            // 
            this.axIScanClientOCX1.Enabled = true;
            this.axIScanClientOCX1.Location = new System.Drawing.Point( 156, 226 );
            this.axIScanClientOCX1.Name = "axIScanClientOCX1";
            this.axIScanClientOCX1.OcxState = ( (System.Windows.Forms.AxHost.State)( resources.GetObject( "axIScanClientOCX1.OcxState" ) ) );
            this.axIScanClientOCX1.Size = new System.Drawing.Size( 100, 50 );
            this.axIScanClientOCX1.TabIndex = 1;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 12F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 563, 471 );
            this.Controls.Add( this.axIScanClientOCX1 );
            this.Controls.Add( this.axNetVideo1 );
            this.Name = "Form1";
            this.Text = "Form1";
            ( (System.ComponentModel.ISupportInitialize)( this.axNetVideo1 ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.axIScanClientOCX1 ) ).EndInit();
            this.ResumeLayout( false );

        }

        #endregion

        /// <summary>
        /// These hosts are assigned in InitializeComponent, and each takes its starting state from
        /// the OcxState saved in the form's resources.
        /// </summary>
        private AxNetVideoLib.AxNetVideo axNetVideo1;
        private AxIScanClientOCXLib.AxIScanClientOCX axIScanClientOCX1;
    }
}
