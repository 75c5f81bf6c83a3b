using System;
using WASender;

namespace WaAutoReplyBot;

/// <summary>
/// The auto-reply window; its advanced settings (API, delays) are edited in botconfig and kept
/// in Constantes.
/// </summary>
public partial class WaAutoReplyForm : MyMaterialForm
{
    public WaAutoReplyForm()
    {
        InitializeComponent();
    }

    private void BtnConfig_Click(object sender, EventArgs e)
    {
        new botconfig(this).ShowDialog();
    }
}
