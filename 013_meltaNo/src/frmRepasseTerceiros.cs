/// <summary>
/// Hosts one repasse user control that fills the window and is anchored to all four edges, so it
/// resizes with the form. Only the two-argument constructor passes the session to the control
/// through InicializarUserControl; the parameterless constructor only builds the layout.
/// </summary>
public class frmRepasseTerceiros : Inherited_Form
{
	private System.ComponentModel.IContainer components;
	private meltaNo.UserControls.usrRepasseTerceiros usrRepasseTerceiros1;

	public frmRepasseTerceiros()
	{
		InitializeComponent();
	}

	public frmRepasseTerceiros(ValreNia.Sistema.Sistema sistema, ValreNia.Sistema.Parametros parametros)
	{
		InitializeComponent();
		usrRepasseTerceiros1.InicializarUserControl(sistema);
	}

	protected override void Dispose(bool disposing)
	{
	    if (disposing && (components != null))
	    {
	        components.Dispose();
	    }
	    base.Dispose(disposing);
	}
	#region Windows Form Designer generated code

	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
	    this.usrRepasseTerceiros1 = new meltaNo.UserControls.usrRepasseTerceiros();
	    ((System.ComponentModel.ISupportInitialize)(this.Err)).BeginInit();
	    this.SuspendLayout();
	    // 
	    // usrRepasseTerceiros1
	    // 
	    this.usrRepasseTerceiros1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
	                | System.Windows.Forms.AnchorStyles.Left) 
	                | System.Windows.Forms.AnchorStyles.Right)));
	    this.usrRepasseTerceiros1.Location = new System.Drawing.Point(2, 2);
	    this.usrRepasseTerceiros1.Name = "usrRepasseTerceiros1";
	    this.usrRepasseTerceiros1.Size = new System.Drawing.Size(940, 441);
	    this.usrRepasseTerceiros1.TabIndex = 0;
	    // 
	    // frmRepasseTerceiros
	    // 
	    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
	    this.ClientSize = new System.Drawing.Size(944, 443);
	    this.Controls.Add(this.usrRepasseTerceiros1);
	    this.Name = "frmRepasseTerceiros";
	    ((System.ComponentModel.ISupportInitialize)(this.Err)).EndInit();
	    this.ResumeLayout(false);

	}
	#endregion
}
