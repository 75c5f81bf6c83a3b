namespace WaAutoReplyBot;

partial class WaAutoReplyForm
{
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        BtnConfig = new MaterialSkin.Controls.MaterialButton();
        SuspendLayout();
        // 
        // BtnConfig
        // 
        BtnConfig.Density = MaterialSkin.Controls.MaterialButton.MaterialButtonDensity.Default;
        BtnConfig.Depth = 0;
        BtnConfig.HighEmphasis = true;
        BtnConfig.Location = new System.Drawing.Point(20, 80);
        BtnConfig.MouseState = MaterialSkin.MouseState.HOVER;
        BtnConfig.Name = "BtnConfig";
        BtnConfig.Size = new System.Drawing.Size(220, 36);
        BtnConfig.TabIndex = 0;
        BtnConfig.Text = "Configurações Avançadas";
        BtnConfig.Type = MaterialSkin.Controls.MaterialButton.MaterialButtonType.Contained;
        BtnConfig.UseAccentColor = true;
        BtnConfig.Click += BtnConfig_Click;
        // 
        // WaAutoReplyForm
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(800, 500);
        Controls.Add(BtnConfig);
        Icon = WhatsAppMarketing.Classes.ConstatsStyleConfig.Icon;
        Name = "WaAutoReplyForm";
        StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        Text = "Auto Resposta";
        ResumeLayout(false);
    }

    public MaterialSkin.Controls.MaterialButton BtnConfig;
}
