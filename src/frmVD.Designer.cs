namespace VoltageDrop
{
	partial class frmVD
	{
		#region Windows Form Designer generated code
		/// <summary>
		/// Creates the form's controls, lays them out and wires their events.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.tclVD = new System.Windows.Forms.TabControl();
			this.tabWelcome = new System.Windows.Forms.TabPage();
			this.tabVoltageDrop = new System.Windows.Forms.TabPage();
			this.tabMaxLength = new System.Windows.Forms.TabPage();
			this.tabMinWireSize = new System.Windows.Forms.TabPage();
			this.tabMaxLoad = new System.Windows.Forms.TabPage();
			this.tabSegmented = new System.Windows.Forms.TabPage();
			this.tabImpedance = new System.Windows.Forms.TabPage();
			this.tabHelp = new System.Windows.Forms.TabPage();
			this.lblVoltageDrop = new System.Windows.Forms.Label();
			this.lblWelcomeNote = new System.Windows.Forms.Label();
			this.llbDisclaimer = new System.Windows.Forms.LinkLabel();
			this.llbVisit = new System.Windows.Forms.LinkLabel();
			this.lblCopyright = new System.Windows.Forms.Label();
			this.btnHelp = new System.Windows.Forms.Button();
			this.pnlHelp = new System.Windows.Forms.Panel();
			this.lblIndex1 = new System.Windows.Forms.Label();
			this.lblIndex = new System.Windows.Forms.Label();
			this.lblSupport1 = new System.Windows.Forms.Label();
			this.llbSupport = new System.Windows.Forms.LinkLabel();
			this.lblSupport = new System.Windows.Forms.Label();
			this.lblFeedback1 = new System.Windows.Forms.Label();
			this.llbFeedback = new System.Windows.Forms.LinkLabel();
			this.lblFeedback = new System.Windows.Forms.Label();
			this.pnlC = new System.Windows.Forms.Panel();
			this.lblVD = new System.Windows.Forms.Label();
			this.gbxVDinput = new System.Windows.Forms.GroupBox();
			this.gbxVDoutput = new System.Windows.Forms.GroupBox();
			this.rdoVD1p = new System.Windows.Forms.RadioButton();
			this.rdoVD3p = new System.Windows.Forms.RadioButton();
			this.rdoVDdc = new System.Windows.Forms.RadioButton();
			this.lblVDvolts = new System.Windows.Forms.Label();
			this.tbxVDvolts = new System.Windows.Forms.TextBox();
			this.lblVDamps = new System.Windows.Forms.Label();
			this.tbxVDamps = new System.Windows.Forms.TextBox();
			this.lblVDpf = new System.Windows.Forms.Label();
			this.tbxVDpf = new System.Windows.Forms.TextBox();
			this.lblVDat = new System.Windows.Forms.Label();
			this.tbxVDat = new System.Windows.Forms.TextBox();
			this.lblVDot = new System.Windows.Forms.Label();
			this.tbxVDot = new System.Windows.Forms.TextBox();
			this.lblVDdfs = new System.Windows.Forms.Label();
			this.tbxVDdfs = new System.Windows.Forms.TextBox();
			this.lblVDcpp = new System.Windows.Forms.Label();
			this.nudVDcpp = new System.Windows.Forms.NumericUpDown();
			this.lblVDcs = new System.Windows.Forms.Label();
			this.cbxVDcs = new System.Windows.Forms.ComboBox();
			this.lblVDconductorM = new System.Windows.Forms.Label();
			this.cbxVDconductorM = new System.Windows.Forms.ComboBox();
			this.lblVDconduitM = new System.Windows.Forms.Label();
			this.cbxVDconduitM = new System.Windows.Forms.ComboBox();
			this.ckxVDcl = new System.Windows.Forms.CheckBox();
			this.lblVDvdvl = new System.Windows.Forms.Label();
			this.lblVDvdv = new System.Windows.Forms.Label();
			this.lblVDvdpl = new System.Windows.Forms.Label();
			this.lblVDvdp = new System.Windows.Forms.Label();
			this.lblVDcil = new System.Windows.Forms.Label();
			this.lblVDci = new System.Windows.Forms.Label();
			this.lblVDnoATCF = new System.Windows.Forms.Label();
			this.lblVDcaNote = new System.Windows.Forms.Label();
			this.lblVDpc = new System.Windows.Forms.Label();
			this.pnlML = new System.Windows.Forms.Panel();
			this.lblML = new System.Windows.Forms.Label();
			this.gbxMLinput = new System.Windows.Forms.GroupBox();
			this.gbxMLoutput = new System.Windows.Forms.GroupBox();
			this.rdoML1p = new System.Windows.Forms.RadioButton();
			this.rdoML3p = new System.Windows.Forms.RadioButton();
			this.rdoMLdc = new System.Windows.Forms.RadioButton();
			this.lblMLvolts = new System.Windows.Forms.Label();
			this.tbxMLvolts = new System.Windows.Forms.TextBox();
			this.lblMLamps = new System.Windows.Forms.Label();
			this.tbxMLamps = new System.Windows.Forms.TextBox();
			this.lblMLpf = new System.Windows.Forms.Label();
			this.tbxMLpf = new System.Windows.Forms.TextBox();
			this.lblMLat = new System.Windows.Forms.Label();
			this.tbxMLat = new System.Windows.Forms.TextBox();
			this.lblMLot = new System.Windows.Forms.Label();
			this.tbxMLot = new System.Windows.Forms.TextBox();
			this.gbxMLvd = new System.Windows.Forms.GroupBox();
			this.rdoMLvdV = new System.Windows.Forms.RadioButton();
			this.rdoMLvdP = new System.Windows.Forms.RadioButton();
			this.tbxMLvd = new System.Windows.Forms.TextBox();
			this.lblMLcpp = new System.Windows.Forms.Label();
			this.nudMLcpp = new System.Windows.Forms.NumericUpDown();
			this.lblMLcs = new System.Windows.Forms.Label();
			this.cbxMLcs = new System.Windows.Forms.ComboBox();
			this.lblMLconductorM = new System.Windows.Forms.Label();
			this.cbxMLconductorM = new System.Windows.Forms.ComboBox();
			this.lblMLconduitM = new System.Windows.Forms.Label();
			this.cbxMLconduitM = new System.Windows.Forms.ComboBox();
			this.ckxMLcl = new System.Windows.Forms.CheckBox();
			this.lblMLdfsl = new System.Windows.Forms.Label();
			this.lblMLdfs = new System.Windows.Forms.Label();
			this.lblMLcil = new System.Windows.Forms.Label();
			this.lblMLci = new System.Windows.Forms.Label();
			this.lblMLnoATCF = new System.Windows.Forms.Label();
			this.lblVDdfsNote = new System.Windows.Forms.Label();
			this.lblMLvdEcv = new System.Windows.Forms.Label();
			this.lblMLcaNote = new System.Windows.Forms.Label();
			this.lblMLpc = new System.Windows.Forms.Label();
			this.pnlMWS = new System.Windows.Forms.Panel();
			this.lblMWS = new System.Windows.Forms.Label();
			this.gbxMWSinput = new System.Windows.Forms.GroupBox();
			this.gbxMWSoutput = new System.Windows.Forms.GroupBox();
			this.rdoMWS1p = new System.Windows.Forms.RadioButton();
			this.rdoMWS3p = new System.Windows.Forms.RadioButton();
			this.rdoMWSdc = new System.Windows.Forms.RadioButton();
			this.lblMWSvolts = new System.Windows.Forms.Label();
			this.tbxMWSvolts = new System.Windows.Forms.TextBox();
			this.lblMWSamps = new System.Windows.Forms.Label();
			this.tbxMWSamps = new System.Windows.Forms.TextBox();
			this.lblMWSpf = new System.Windows.Forms.Label();
			this.tbxMWSpf = new System.Windows.Forms.TextBox();
			this.lblMWSat = new System.Windows.Forms.Label();
			this.tbxMWSat = new System.Windows.Forms.TextBox();
			this.lblMWSot = new System.Windows.Forms.Label();
			this.tbxMWSot = new System.Windows.Forms.TextBox();
			this.lblMWSdfs = new System.Windows.Forms.Label();
			this.tbxMWSdfs = new System.Windows.Forms.TextBox();
			this.gbxMWSvd = new System.Windows.Forms.GroupBox();
			this.rdoMWSvdV = new System.Windows.Forms.RadioButton();
			this.rdoMWSvdP = new System.Windows.Forms.RadioButton();
			this.tbxMWSvd = new System.Windows.Forms.TextBox();
			this.lblMWScsM = new System.Windows.Forms.Label();
			this.cbxMWScsM = new System.Windows.Forms.ComboBox();
			this.lblMWSconductorM = new System.Windows.Forms.Label();
			this.cbxMWSconductorM = new System.Windows.Forms.ComboBox();
			this.lblMWSconduitM = new System.Windows.Forms.Label();
			this.cbxMWSconduitM = new System.Windows.Forms.ComboBox();
			this.ckxMWScl = new System.Windows.Forms.CheckBox();
			this.lblMWScsl = new System.Windows.Forms.Label();
			this.lblMWScpp = new System.Windows.Forms.Label();
			this.lblMWScs = new System.Windows.Forms.Label();
			this.lblMWScil = new System.Windows.Forms.Label();
			this.lblMWSci = new System.Windows.Forms.Label();
			this.lblMWSnoATCF = new System.Windows.Forms.Label();
			this.lblMWSdfsNote = new System.Windows.Forms.Label();
			this.lblMWSvdEcv = new System.Windows.Forms.Label();
			this.lblMWSotNote = new System.Windows.Forms.Label();
			this.pnlL = new System.Windows.Forms.Panel();
			this.lblL = new System.Windows.Forms.Label();
			this.gbxLinput = new System.Windows.Forms.GroupBox();
			this.gbxLoutput = new System.Windows.Forms.GroupBox();
			this.rdoL1p = new System.Windows.Forms.RadioButton();
			this.rdoL3p = new System.Windows.Forms.RadioButton();
			this.rdoLdc = new System.Windows.Forms.RadioButton();
			this.lblLvolts = new System.Windows.Forms.Label();
			this.tbxLvolts = new System.Windows.Forms.TextBox();
			this.lblLpf = new System.Windows.Forms.Label();
			this.tbxLpf = new System.Windows.Forms.TextBox();
			this.lblLat = new System.Windows.Forms.Label();
			this.tbxLat = new System.Windows.Forms.TextBox();
			this.lblLot = new System.Windows.Forms.Label();
			this.tbxLot = new System.Windows.Forms.TextBox();
			this.lblLdfs = new System.Windows.Forms.Label();
			this.tbxLdfs = new System.Windows.Forms.TextBox();
			this.lblLdfsOneWay = new System.Windows.Forms.Label();
			this.gbxLvd = new System.Windows.Forms.GroupBox();
			this.rdoLvdV = new System.Windows.Forms.RadioButton();
			this.rdoLvdP = new System.Windows.Forms.RadioButton();
			this.tbxLvd = new System.Windows.Forms.TextBox();
			this.lblLcpp = new System.Windows.Forms.Label();
			this.nudLcpp = new System.Windows.Forms.NumericUpDown();
			this.lblLcs = new System.Windows.Forms.Label();
			this.cbxLcs = new System.Windows.Forms.ComboBox();
			this.lblLconductorM = new System.Windows.Forms.Label();
			this.cbxLconductorM = new System.Windows.Forms.ComboBox();
			this.lblLconduitM = new System.Windows.Forms.Label();
			this.cbxLconduitM = new System.Windows.Forms.ComboBox();
			this.ckxLcl = new System.Windows.Forms.CheckBox();
			this.lblLampsl = new System.Windows.Forms.Label();
			this.lblLamps = new System.Windows.Forms.Label();
			this.lblLcil = new System.Windows.Forms.Label();
			this.lblLci = new System.Windows.Forms.Label();
			this.lblLnoATCF = new System.Windows.Forms.Label();
			this.lblLdfsNote = new System.Windows.Forms.Label();
			this.lblLvdEcv = new System.Windows.Forms.Label();
			this.lblLcaNote = new System.Windows.Forms.Label();
			this.lblLpc = new System.Windows.Forms.Label();
			this.pnlI = new System.Windows.Forms.Panel();
			this.lblI = new System.Windows.Forms.Label();
			this.gbxIinput = new System.Windows.Forms.GroupBox();
			this.gbxIoutput = new System.Windows.Forms.GroupBox();
			this.rdoI1p = new System.Windows.Forms.RadioButton();
			this.rdoI3p = new System.Windows.Forms.RadioButton();
			this.rdoIdc = new System.Windows.Forms.RadioButton();
			this.lblIpf = new System.Windows.Forms.Label();
			this.tbxIpf = new System.Windows.Forms.TextBox();
			this.lblIot = new System.Windows.Forms.Label();
			this.tbxIot = new System.Windows.Forms.TextBox();
			this.lblIdfs = new System.Windows.Forms.Label();
			this.tbxIdfs = new System.Windows.Forms.TextBox();
			this.lblIcs = new System.Windows.Forms.Label();
			this.cbxIcs = new System.Windows.Forms.ComboBox();
			this.lblIconductorM = new System.Windows.Forms.Label();
			this.cbxIconductorM = new System.Windows.Forms.ComboBox();
			this.lblIconduitM = new System.Windows.Forms.Label();
			this.cbxIconduitM = new System.Windows.Forms.ComboBox();
			this.lblIrl = new System.Windows.Forms.Label();
			this.lblIr = new System.Windows.Forms.Label();
			this.lblIxl = new System.Windows.Forms.Label();
			this.lblIx = new System.Windows.Forms.Label();
			this.lblIezl = new System.Windows.Forms.Label();
			this.lblIez = new System.Windows.Forms.Label();
			this.lblIdfsNote = new System.Windows.Forms.Label();
			this.pnlSVD = new System.Windows.Forms.Panel();
			this.lblSVD = new System.Windows.Forms.Label();
			this.gbxSVDcircuit = new System.Windows.Forms.GroupBox();
			this.rdoSVD1p = new System.Windows.Forms.RadioButton();
			this.rdoSVD3p = new System.Windows.Forms.RadioButton();
			this.rdoSVDdc = new System.Windows.Forms.RadioButton();
			this.ckxSVDcl = new System.Windows.Forms.CheckBox();
			this.lblSVDvolts = new System.Windows.Forms.Label();
			this.tbxSVDvolts = new System.Windows.Forms.TextBox();
			this.lblSVDpf = new System.Windows.Forms.Label();
			this.tbxSVDpf = new System.Windows.Forms.TextBox();
			this.lblSVDat = new System.Windows.Forms.Label();
			this.tbxSVDat = new System.Windows.Forms.TextBox();
			this.lblSVDot = new System.Windows.Forms.Label();
			this.tbxSVDot = new System.Windows.Forms.TextBox();
			this.lblSVDconductorM = new System.Windows.Forms.Label();
			this.cbxSVDconductorM = new System.Windows.Forms.ComboBox();
			this.lblSVDconduitM = new System.Windows.Forms.Label();
			this.cbxSVDconduitM = new System.Windows.Forms.ComboBox();
			this.gbxSVDSegments = new System.Windows.Forms.GroupBox();
			this.lblSVDsv = new System.Windows.Forms.Label();
			this.lblSVDamps = new System.Windows.Forms.Label();
			this.lblSVDdfs = new System.Windows.Forms.Label();
			this.lblSVDcs = new System.Windows.Forms.Label();
			this.lblSVDa = new System.Windows.Forms.Label();
			this.lblSVDw = new System.Windows.Forms.Label();
			this.lblSVDi = new System.Windows.Forms.Label();
			this.lblSVDvdvp = new System.Windows.Forms.Label();
			this.lblSVDlv = new System.Windows.Forms.Label();
			this.btnSVDamps = new System.Windows.Forms.Button();
			this.btnSVDvdvp = new System.Windows.Forms.Button();
			this.tbxSVDsv = new System.Windows.Forms.TextBox();
			this.tbxSVDamps = new System.Windows.Forms.TextBox();
			this.tbxSVDdfs = new System.Windows.Forms.TextBox();
			this.cbxSVDcs = new System.Windows.Forms.ComboBox();
			this.tbxSVDa = new System.Windows.Forms.TextBox();
			this.tbxSVDw = new System.Windows.Forms.TextBox();
			this.tbxSVDi = new System.Windows.Forms.TextBox();
			this.tbxSVDvdvp = new System.Windows.Forms.TextBox();
			this.tbxSVDlv = new System.Windows.Forms.TextBox();
			this.tbxSVDsv1 = new System.Windows.Forms.TextBox();
			this.tbxSVDamps1 = new System.Windows.Forms.TextBox();
			this.tbxSVDdfs1 = new System.Windows.Forms.TextBox();
			this.cbxSVDcs1 = new System.Windows.Forms.ComboBox();
			this.tbxSVDa1 = new System.Windows.Forms.TextBox();
			this.tbxSVDw1 = new System.Windows.Forms.TextBox();
			this.tbxSVDi1 = new System.Windows.Forms.TextBox();
			this.tbxSVDvdvp1 = new System.Windows.Forms.TextBox();
			this.tbxSVDlv1 = new System.Windows.Forms.TextBox();
			this.tbxSVDsv2 = new System.Windows.Forms.TextBox();
			this.tbxSVDamps2 = new System.Windows.Forms.TextBox();
			this.tbxSVDdfs2 = new System.Windows.Forms.TextBox();
			this.cbxSVDcs2 = new System.Windows.Forms.ComboBox();
			this.tbxSVDa2 = new System.Windows.Forms.TextBox();
			this.tbxSVDw2 = new System.Windows.Forms.TextBox();
			this.tbxSVDi2 = new System.Windows.Forms.TextBox();
			this.tbxSVDvdvp2 = new System.Windows.Forms.TextBox();
			this.tbxSVDlv2 = new System.Windows.Forms.TextBox();
			this.tbxSVDsv3 = new System.Windows.Forms.TextBox();
			this.tbxSVDamps3 = new System.Windows.Forms.TextBox();
			this.tbxSVDdfs3 = new System.Windows.Forms.TextBox();
			this.cbxSVDcs3 = new System.Windows.Forms.ComboBox();
			this.tbxSVDa3 = new System.Windows.Forms.TextBox();
			this.tbxSVDw3 = new System.Windows.Forms.TextBox();
			this.tbxSVDi3 = new System.Windows.Forms.TextBox();
			this.tbxSVDvdvp3 = new System.Windows.Forms.TextBox();
			this.tbxSVDlv3 = new System.Windows.Forms.TextBox();
			this.tbxSVDsv4 = new System.Windows.Forms.TextBox();
			this.tbxSVDamps4 = new System.Windows.Forms.TextBox();
			this.tbxSVDdfs4 = new System.Windows.Forms.TextBox();
			this.cbxSVDcs4 = new System.Windows.Forms.ComboBox();
			this.tbxSVDa4 = new System.Windows.Forms.TextBox();
			this.tbxSVDw4 = new System.Windows.Forms.TextBox();
			this.tbxSVDi4 = new System.Windows.Forms.TextBox();
			this.tbxSVDvdvp4 = new System.Windows.Forms.TextBox();
			this.tbxSVDlv4 = new System.Windows.Forms.TextBox();
			this.tbxSVDsv5 = new System.Windows.Forms.TextBox();
			this.tbxSVDamps5 = new System.Windows.Forms.TextBox();
			this.tbxSVDdfs5 = new System.Windows.Forms.TextBox();
			this.cbxSVDcs5 = new System.Windows.Forms.ComboBox();
			this.tbxSVDa5 = new System.Windows.Forms.TextBox();
			this.tbxSVDw5 = new System.Windows.Forms.TextBox();
			this.tbxSVDi5 = new System.Windows.Forms.TextBox();
			this.tbxSVDvdvp5 = new System.Windows.Forms.TextBox();
			this.tbxSVDlv5 = new System.Windows.Forms.TextBox();
			this.tbxSVDsv6 = new System.Windows.Forms.TextBox();
			this.tbxSVDamps6 = new System.Windows.Forms.TextBox();
			this.tbxSVDdfs6 = new System.Windows.Forms.TextBox();
			this.cbxSVDcs6 = new System.Windows.Forms.ComboBox();
			this.tbxSVDa6 = new System.Windows.Forms.TextBox();
			this.tbxSVDw6 = new System.Windows.Forms.TextBox();
			this.tbxSVDi6 = new System.Windows.Forms.TextBox();
			this.tbxSVDvdvp6 = new System.Windows.Forms.TextBox();
			this.tbxSVDlv6 = new System.Windows.Forms.TextBox();
			this.gbxSVDtotalCircuit = new System.Windows.Forms.GroupBox();
			this.lblSVDvdvl = new System.Windows.Forms.Label();
			this.lblSVDvdv = new System.Windows.Forms.Label();
			this.lblSVDvdpl = new System.Windows.Forms.Label();
			this.lblSVDvdp = new System.Windows.Forms.Label();
			this.lblSVDcil = new System.Windows.Forms.Label();
			this.lblSVDci = new System.Windows.Forms.Label();
			this.lblSVDnoATCF = new System.Windows.Forms.Label();
			this.lblSVDvdEcv = new System.Windows.Forms.Label();
			this.lblSVDcaNote = new System.Windows.Forms.Label();
			this.tclVD.SuspendLayout();
			this.tabWelcome.SuspendLayout();
			this.tabVoltageDrop.SuspendLayout();
			this.tabMaxLength.SuspendLayout();
			this.tabMinWireSize.SuspendLayout();
			this.tabMaxLoad.SuspendLayout();
			this.tabSegmented.SuspendLayout();
			this.tabImpedance.SuspendLayout();
			this.tabHelp.SuspendLayout();
			this.pnlHelp.SuspendLayout();
			this.pnlC.SuspendLayout();
			this.gbxVDinput.SuspendLayout();
			this.gbxVDoutput.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudVDcpp)).BeginInit();
			this.pnlML.SuspendLayout();
			this.gbxMLinput.SuspendLayout();
			this.gbxMLoutput.SuspendLayout();
			this.gbxMLvd.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudMLcpp)).BeginInit();
			this.pnlMWS.SuspendLayout();
			this.gbxMWSinput.SuspendLayout();
			this.gbxMWSoutput.SuspendLayout();
			this.gbxMWSvd.SuspendLayout();
			this.pnlL.SuspendLayout();
			this.gbxLinput.SuspendLayout();
			this.gbxLoutput.SuspendLayout();
			this.gbxLvd.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudLcpp)).BeginInit();
			this.pnlI.SuspendLayout();
			this.gbxIinput.SuspendLayout();
			this.gbxIoutput.SuspendLayout();
			this.pnlSVD.SuspendLayout();
			this.gbxSVDcircuit.SuspendLayout();
			this.gbxSVDSegments.SuspendLayout();
			this.gbxSVDtotalCircuit.SuspendLayout();
			this.SuspendLayout();
			// 
			// tclVD
			// 
			this.tclVD.Controls.Add(this.tabWelcome);
			this.tclVD.Controls.Add(this.tabVoltageDrop);
			this.tclVD.Controls.Add(this.tabMaxLength);
			this.tclVD.Controls.Add(this.tabMinWireSize);
			this.tclVD.Controls.Add(this.tabMaxLoad);
			this.tclVD.Controls.Add(this.tabSegmented);
			this.tclVD.Controls.Add(this.tabImpedance);
			this.tclVD.Controls.Add(this.tabHelp);
			this.tclVD.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tclVD.Location = new System.Drawing.Point(0, 0);
			this.tclVD.Name = "tclVD";
			this.tclVD.Size = new System.Drawing.Size(760, 560);
			this.tclVD.TabIndex = 0;
			// 
			// tabWelcome
			// 
			this.tabWelcome.Controls.Add(this.lblVoltageDrop);
			this.tabWelcome.Controls.Add(this.lblWelcomeNote);
			this.tabWelcome.Controls.Add(this.llbDisclaimer);
			this.tabWelcome.Controls.Add(this.llbVisit);
			this.tabWelcome.Controls.Add(this.lblCopyright);
			this.tabWelcome.Location = new System.Drawing.Point(4, 22);
			this.tabWelcome.Name = "tabWelcome";
			this.tabWelcome.Size = new System.Drawing.Size(752, 534);
			this.tabWelcome.TabIndex = 0;
			this.tabWelcome.Text = "Welcome";
			this.tabWelcome.UseVisualStyleBackColor = true;
			// 
			// tabVoltageDrop
			// 
			this.tabVoltageDrop.Controls.Add(this.pnlC);
			this.tabVoltageDrop.Location = new System.Drawing.Point(4, 22);
			this.tabVoltageDrop.Name = "tabVoltageDrop";
			this.tabVoltageDrop.Size = new System.Drawing.Size(752, 534);
			this.tabVoltageDrop.TabIndex = 1;
			this.tabVoltageDrop.Text = "Voltage Drop";
			this.tabVoltageDrop.UseVisualStyleBackColor = true;
			// 
			// tabMaxLength
			// 
			this.tabMaxLength.Controls.Add(this.pnlML);
			this.tabMaxLength.Location = new System.Drawing.Point(4, 22);
			this.tabMaxLength.Name = "tabMaxLength";
			this.tabMaxLength.Size = new System.Drawing.Size(752, 534);
			this.tabMaxLength.TabIndex = 2;
			this.tabMaxLength.Text = "Maximum Length";
			this.tabMaxLength.UseVisualStyleBackColor = true;
			// 
			// tabMinWireSize
			// 
			this.tabMinWireSize.Controls.Add(this.pnlMWS);
			this.tabMinWireSize.Location = new System.Drawing.Point(4, 22);
			this.tabMinWireSize.Name = "tabMinWireSize";
			this.tabMinWireSize.Size = new System.Drawing.Size(752, 534);
			this.tabMinWireSize.TabIndex = 3;
			this.tabMinWireSize.Text = "Minimum Wire Size";
			this.tabMinWireSize.UseVisualStyleBackColor = true;
			// 
			// tabMaxLoad
			// 
			this.tabMaxLoad.Controls.Add(this.pnlL);
			this.tabMaxLoad.Location = new System.Drawing.Point(4, 22);
			this.tabMaxLoad.Name = "tabMaxLoad";
			this.tabMaxLoad.Size = new System.Drawing.Size(752, 534);
			this.tabMaxLoad.TabIndex = 4;
			this.tabMaxLoad.Text = "Maximum Load";
			this.tabMaxLoad.UseVisualStyleBackColor = true;
			// 
			// tabSegmented
			// 
			this.tabSegmented.Controls.Add(this.pnlSVD);
			this.tabSegmented.Location = new System.Drawing.Point(4, 22);
			this.tabSegmented.Name = "tabSegmented";
			this.tabSegmented.Size = new System.Drawing.Size(752, 534);
			this.tabSegmented.TabIndex = 5;
			this.tabSegmented.Text = "Segmented Voltage Drop";
			this.tabSegmented.UseVisualStyleBackColor = true;
			// 
			// tabImpedance
			// 
			this.tabImpedance.Controls.Add(this.pnlI);
			this.tabImpedance.Location = new System.Drawing.Point(4, 22);
			this.tabImpedance.Name = "tabImpedance";
			this.tabImpedance.Size = new System.Drawing.Size(752, 534);
			this.tabImpedance.TabIndex = 6;
			this.tabImpedance.Text = "Impedance";
			this.tabImpedance.UseVisualStyleBackColor = true;
			// 
			// tabHelp
			// 
			this.tabHelp.Controls.Add(this.btnHelp);
			this.tabHelp.Controls.Add(this.pnlHelp);
			this.tabHelp.Location = new System.Drawing.Point(4, 22);
			this.tabHelp.Name = "tabHelp";
			this.tabHelp.Size = new System.Drawing.Size(752, 534);
			this.tabHelp.TabIndex = 7;
			this.tabHelp.Text = "Help";
			this.tabHelp.UseVisualStyleBackColor = true;
			// 
			// lblVoltageDrop
			// 
			this.lblVoltageDrop.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVoltageDrop.Location = new System.Drawing.Point(20, 30);
			this.lblVoltageDrop.Name = "lblVoltageDrop";
			this.lblVoltageDrop.Size = new System.Drawing.Size(700, 40);
			this.lblVoltageDrop.TabIndex = 0;
			this.lblVoltageDrop.Text = "Voltage Drop Calculator";
			// 
			// lblWelcomeNote
			// 
			this.lblWelcomeNote.Location = new System.Drawing.Point(20, 90);
			this.lblWelcomeNote.Name = "lblWelcomeNote";
			this.lblWelcomeNote.Size = new System.Drawing.Size(700, 120);
			this.lblWelcomeNote.TabIndex = 1;
			this.lblWelcomeNote.Text = "Works out the voltage drop of a circuit, the longest run for an allowed drop, the smallest conductor size, the largest load and the impedance of a run, for single phase, three phase and DC circuits with copper or aluminum conductors in PVC, aluminum or steel conduit. Pick a tab above and enter the circuit: the results follow as you type.";
			// 
			// llbDisclaimer
			// 
			this.llbDisclaimer.LinkArea = new System.Windows.Forms.LinkArea(0, 10);
			this.llbDisclaimer.Location = new System.Drawing.Point(20, 220);
			this.llbDisclaimer.Name = "llbDisclaimer";
			this.llbDisclaimer.Size = new System.Drawing.Size(200, 20);
			this.llbDisclaimer.TabIndex = 2;
			this.llbDisclaimer.Text = "Disclaimer";
			this.llbDisclaimer.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbDisclaimer_LinkClicked);
			// 
			// llbVisit
			// 
			this.llbVisit.LinkArea = new System.Windows.Forms.LinkArea(0, 15);
			this.llbVisit.Location = new System.Drawing.Point(20, 250);
			this.llbVisit.Name = "llbVisit";
			this.llbVisit.Size = new System.Drawing.Size(200, 20);
			this.llbVisit.TabIndex = 3;
			this.llbVisit.Text = "Visit the store";
			this.llbVisit.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbVisit_LinkClicked);
			// 
			// lblCopyright
			// 
			this.lblCopyright.Location = new System.Drawing.Point(20, 470);
			this.lblCopyright.Name = "lblCopyright";
			this.lblCopyright.Size = new System.Drawing.Size(700, 20);
			this.lblCopyright.TabIndex = 4;
			this.lblCopyright.Text = "Copyright (C) Voltage Drop. All rights reserved.";
			// 
			// btnHelp
			// 
			this.btnHelp.Location = new System.Drawing.Point(20, 20);
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.Size = new System.Drawing.Size(100, 30);
			this.btnHelp.TabIndex = 0;
			this.btnHelp.Text = "Help";
			this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
			// 
			// pnlHelp
			// 
			this.pnlHelp.Controls.Add(this.lblIndex1);
			this.pnlHelp.Controls.Add(this.lblIndex);
			this.pnlHelp.Controls.Add(this.lblSupport1);
			this.pnlHelp.Controls.Add(this.llbSupport);
			this.pnlHelp.Controls.Add(this.lblSupport);
			this.pnlHelp.Controls.Add(this.lblFeedback1);
			this.pnlHelp.Controls.Add(this.llbFeedback);
			this.pnlHelp.Controls.Add(this.lblFeedback);
			this.pnlHelp.Location = new System.Drawing.Point(140, 10);
			this.pnlHelp.Name = "pnlHelp";
			this.pnlHelp.Size = new System.Drawing.Size(600, 300);
			this.pnlHelp.TabIndex = 1;
			// 
			// lblIndex1
			// 
			this.lblIndex1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIndex1.Location = new System.Drawing.Point(10, 10);
			this.lblIndex1.Name = "lblIndex1";
			this.lblIndex1.Size = new System.Drawing.Size(300, 20);
			this.lblIndex1.TabIndex = 0;
			this.lblIndex1.Text = "Help Index";
			// 
			// lblIndex
			// 
			this.lblIndex.Location = new System.Drawing.Point(10, 32);
			this.lblIndex.Name = "lblIndex";
			this.lblIndex.Size = new System.Drawing.Size(580, 20);
			this.lblIndex.TabIndex = 1;
			this.lblIndex.Text = "The Help button opens the help file: a page for each tab, its inputs, results and notes.";
			// 
			// lblSupport1
			// 
			this.lblSupport1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSupport1.Location = new System.Drawing.Point(10, 80);
			this.lblSupport1.Name = "lblSupport1";
			this.lblSupport1.Size = new System.Drawing.Size(300, 20);
			this.lblSupport1.TabIndex = 2;
			this.lblSupport1.Text = "Support";
			// 
			// llbSupport
			// 
			this.llbSupport.LinkArea = new System.Windows.Forms.LinkArea(0, 12);
			this.llbSupport.Location = new System.Drawing.Point(10, 102);
			this.llbSupport.Name = "llbSupport";
			this.llbSupport.Size = new System.Drawing.Size(110, 20);
			this.llbSupport.TabIndex = 3;
			this.llbSupport.Text = "Support page";
			this.llbSupport.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbSupport_LinkClicked);
			// 
			// lblSupport
			// 
			this.lblSupport.Location = new System.Drawing.Point(130, 102);
			this.lblSupport.Name = "lblSupport";
			this.lblSupport.Size = new System.Drawing.Size(460, 20);
			this.lblSupport.TabIndex = 4;
			this.lblSupport.Text = "Questions about the program and problems with it.";
			// 
			// lblFeedback1
			// 
			this.lblFeedback1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFeedback1.Location = new System.Drawing.Point(10, 150);
			this.lblFeedback1.Name = "lblFeedback1";
			this.lblFeedback1.Size = new System.Drawing.Size(300, 20);
			this.lblFeedback1.TabIndex = 5;
			this.lblFeedback1.Text = "Feedback";
			// 
			// llbFeedback
			// 
			this.llbFeedback.LinkArea = new System.Windows.Forms.LinkArea(0, 13);
			this.llbFeedback.Location = new System.Drawing.Point(10, 172);
			this.llbFeedback.Name = "llbFeedback";
			this.llbFeedback.Size = new System.Drawing.Size(110, 20);
			this.llbFeedback.TabIndex = 6;
			this.llbFeedback.Text = "Send feedback";
			this.llbFeedback.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbFeedback_LinkClicked);
			// 
			// lblFeedback
			// 
			this.lblFeedback.Location = new System.Drawing.Point(130, 172);
			this.lblFeedback.Name = "lblFeedback";
			this.lblFeedback.Size = new System.Drawing.Size(460, 20);
			this.lblFeedback.TabIndex = 7;
			this.lblFeedback.Text = "Suggestions and comments on the program.";
			// 
			// pnlC
			// 
			this.pnlC.Controls.Add(this.lblVD);
			this.pnlC.Controls.Add(this.gbxVDinput);
			this.pnlC.Controls.Add(this.gbxVDoutput);
			this.pnlC.Controls.Add(this.lblVDcaNote);
			this.pnlC.Controls.Add(this.lblVDpc);
			this.pnlC.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlC.Location = new System.Drawing.Point(0, 0);
			this.pnlC.Name = "pnlC";
			this.pnlC.Size = new System.Drawing.Size(752, 534);
			this.pnlC.TabIndex = 0;
			// 
			// lblVD
			// 
			this.lblVD.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVD.Location = new System.Drawing.Point(10, 6);
			this.lblVD.Name = "lblVD";
			this.lblVD.Size = new System.Drawing.Size(500, 24);
			this.lblVD.TabIndex = 0;
			this.lblVD.Text = "Voltage Drop";
			// 
			// gbxVDinput
			// 
			this.gbxVDinput.Controls.Add(this.rdoVD1p);
			this.gbxVDinput.Controls.Add(this.rdoVD3p);
			this.gbxVDinput.Controls.Add(this.rdoVDdc);
			this.gbxVDinput.Controls.Add(this.lblVDvolts);
			this.gbxVDinput.Controls.Add(this.tbxVDvolts);
			this.gbxVDinput.Controls.Add(this.lblVDamps);
			this.gbxVDinput.Controls.Add(this.tbxVDamps);
			this.gbxVDinput.Controls.Add(this.lblVDpf);
			this.gbxVDinput.Controls.Add(this.tbxVDpf);
			this.gbxVDinput.Controls.Add(this.lblVDat);
			this.gbxVDinput.Controls.Add(this.tbxVDat);
			this.gbxVDinput.Controls.Add(this.lblVDot);
			this.gbxVDinput.Controls.Add(this.tbxVDot);
			this.gbxVDinput.Controls.Add(this.lblVDdfs);
			this.gbxVDinput.Controls.Add(this.tbxVDdfs);
			this.gbxVDinput.Controls.Add(this.lblVDcpp);
			this.gbxVDinput.Controls.Add(this.nudVDcpp);
			this.gbxVDinput.Controls.Add(this.lblVDcs);
			this.gbxVDinput.Controls.Add(this.cbxVDcs);
			this.gbxVDinput.Controls.Add(this.lblVDconductorM);
			this.gbxVDinput.Controls.Add(this.cbxVDconductorM);
			this.gbxVDinput.Controls.Add(this.lblVDconduitM);
			this.gbxVDinput.Controls.Add(this.cbxVDconduitM);
			this.gbxVDinput.Controls.Add(this.ckxVDcl);
			this.gbxVDinput.Location = new System.Drawing.Point(10, 36);
			this.gbxVDinput.Name = "gbxVDinput";
			this.gbxVDinput.Size = new System.Drawing.Size(360, 368);
			this.gbxVDinput.TabIndex = 1;
			this.gbxVDinput.Text = "Input";
			// 
			// gbxVDoutput
			// 
			this.gbxVDoutput.Controls.Add(this.lblVDvdvl);
			this.gbxVDoutput.Controls.Add(this.lblVDvdv);
			this.gbxVDoutput.Controls.Add(this.lblVDvdpl);
			this.gbxVDoutput.Controls.Add(this.lblVDvdp);
			this.gbxVDoutput.Controls.Add(this.lblVDcil);
			this.gbxVDoutput.Controls.Add(this.lblVDci);
			this.gbxVDoutput.Controls.Add(this.lblVDnoATCF);
			this.gbxVDoutput.Location = new System.Drawing.Point(380, 36);
			this.gbxVDoutput.Name = "gbxVDoutput";
			this.gbxVDoutput.Size = new System.Drawing.Size(360, 130);
			this.gbxVDoutput.TabIndex = 2;
			this.gbxVDoutput.Text = "Results";
			// 
			// rdoVD1p
			// 
			this.rdoVD1p.Checked = true;
			this.rdoVD1p.Location = new System.Drawing.Point(12, 20);
			this.rdoVD1p.Name = "rdoVD1p";
			this.rdoVD1p.Size = new System.Drawing.Size(95, 24);
			this.rdoVD1p.TabIndex = 0;
			this.rdoVD1p.Text = "Single Phase";
			this.rdoVD1p.CheckedChanged += new System.EventHandler(this.rdoVD1p_CheckedChanged);
			// 
			// rdoVD3p
			// 
			this.rdoVD3p.Location = new System.Drawing.Point(110, 20);
			this.rdoVD3p.Name = "rdoVD3p";
			this.rdoVD3p.Size = new System.Drawing.Size(95, 24);
			this.rdoVD3p.TabIndex = 1;
			this.rdoVD3p.Text = "Three Phase";
			this.rdoVD3p.CheckedChanged += new System.EventHandler(this.rdoVD3p_CheckedChanged);
			// 
			// rdoVDdc
			// 
			this.rdoVDdc.Location = new System.Drawing.Point(210, 20);
			this.rdoVDdc.Name = "rdoVDdc";
			this.rdoVDdc.Size = new System.Drawing.Size(60, 24);
			this.rdoVDdc.TabIndex = 2;
			this.rdoVDdc.Text = "DC";
			this.rdoVDdc.CheckedChanged += new System.EventHandler(this.rdoVDdc_CheckedChanged);
			// 
			// lblVDvolts
			// 
			this.lblVDvolts.Location = new System.Drawing.Point(12, 55);
			this.lblVDvolts.Name = "lblVDvolts";
			this.lblVDvolts.Size = new System.Drawing.Size(195, 20);
			this.lblVDvolts.TabIndex = 3;
			this.lblVDvolts.Text = "Volts";
			// 
			// tbxVDvolts
			// 
			this.tbxVDvolts.Location = new System.Drawing.Point(210, 52);
			this.tbxVDvolts.Name = "tbxVDvolts";
			this.tbxVDvolts.Size = new System.Drawing.Size(70, 20);
			this.tbxVDvolts.TabIndex = 4;
			this.tbxVDvolts.Text = "120";
			this.tbxVDvolts.Click += new System.EventHandler(this.tbxVDvolts_Click);
			this.tbxVDvolts.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxVDvolts_KeyPress);
			this.tbxVDvolts.TextChanged += new System.EventHandler(this.tbxVDvolts_TextChanged);
			// 
			// lblVDamps
			// 
			this.lblVDamps.Location = new System.Drawing.Point(12, 83);
			this.lblVDamps.Name = "lblVDamps";
			this.lblVDamps.Size = new System.Drawing.Size(195, 20);
			this.lblVDamps.TabIndex = 5;
			this.lblVDamps.Text = "Amps";
			// 
			// tbxVDamps
			// 
			this.tbxVDamps.Location = new System.Drawing.Point(210, 80);
			this.tbxVDamps.Name = "tbxVDamps";
			this.tbxVDamps.Size = new System.Drawing.Size(70, 20);
			this.tbxVDamps.TabIndex = 6;
			this.tbxVDamps.Text = "16";
			this.tbxVDamps.Click += new System.EventHandler(this.tbxVDamps_Click);
			this.tbxVDamps.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxVDamps_KeyPress);
			this.tbxVDamps.TextChanged += new System.EventHandler(this.tbxVDamps_TextChanged);
			// 
			// lblVDpf
			// 
			this.lblVDpf.Location = new System.Drawing.Point(12, 111);
			this.lblVDpf.Name = "lblVDpf";
			this.lblVDpf.Size = new System.Drawing.Size(195, 20);
			this.lblVDpf.TabIndex = 7;
			this.lblVDpf.Text = "Power Factor (%)";
			// 
			// tbxVDpf
			// 
			this.tbxVDpf.Location = new System.Drawing.Point(210, 108);
			this.tbxVDpf.Name = "tbxVDpf";
			this.tbxVDpf.Size = new System.Drawing.Size(70, 20);
			this.tbxVDpf.TabIndex = 8;
			this.tbxVDpf.Text = "85";
			this.tbxVDpf.Click += new System.EventHandler(this.tbxVDpf_Click);
			this.tbxVDpf.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxVDpf_KeyPress);
			this.tbxVDpf.TextChanged += new System.EventHandler(this.tbxVDpf_TextChanged);
			// 
			// lblVDat
			// 
			this.lblVDat.Location = new System.Drawing.Point(12, 139);
			this.lblVDat.Name = "lblVDat";
			this.lblVDat.Size = new System.Drawing.Size(195, 20);
			this.lblVDat.TabIndex = 9;
			this.lblVDat.Text = "Ambient Temperature (C)";
			// 
			// tbxVDat
			// 
			this.tbxVDat.Location = new System.Drawing.Point(210, 136);
			this.tbxVDat.Name = "tbxVDat";
			this.tbxVDat.Size = new System.Drawing.Size(70, 20);
			this.tbxVDat.TabIndex = 10;
			this.tbxVDat.Text = "30";
			this.tbxVDat.Click += new System.EventHandler(this.tbxVDat_Click);
			this.tbxVDat.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxVDat_KeyPress);
			this.tbxVDat.TextChanged += new System.EventHandler(this.tbxVDat_TextChanged);
			// 
			// lblVDot
			// 
			this.lblVDot.Location = new System.Drawing.Point(12, 167);
			this.lblVDot.Name = "lblVDot";
			this.lblVDot.Size = new System.Drawing.Size(195, 20);
			this.lblVDot.TabIndex = 11;
			this.lblVDot.Text = "Operating Temperature (C)";
			// 
			// tbxVDot
			// 
			this.tbxVDot.Location = new System.Drawing.Point(210, 164);
			this.tbxVDot.Name = "tbxVDot";
			this.tbxVDot.Size = new System.Drawing.Size(70, 20);
			this.tbxVDot.TabIndex = 12;
			this.tbxVDot.Text = "75";
			this.tbxVDot.Click += new System.EventHandler(this.tbxVDot_Click);
			this.tbxVDot.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxVDot_KeyPress);
			this.tbxVDot.TextChanged += new System.EventHandler(this.tbxVDot_TextChanged);
			// 
			// lblVDdfs
			// 
			this.lblVDdfs.Location = new System.Drawing.Point(12, 195);
			this.lblVDdfs.Name = "lblVDdfs";
			this.lblVDdfs.Size = new System.Drawing.Size(195, 20);
			this.lblVDdfs.TabIndex = 13;
			this.lblVDdfs.Text = "Distance (ft)";
			// 
			// tbxVDdfs
			// 
			this.tbxVDdfs.Location = new System.Drawing.Point(210, 192);
			this.tbxVDdfs.Name = "tbxVDdfs";
			this.tbxVDdfs.Size = new System.Drawing.Size(70, 20);
			this.tbxVDdfs.TabIndex = 14;
			this.tbxVDdfs.Text = "50";
			this.tbxVDdfs.Click += new System.EventHandler(this.tbxVDdfs_Click);
			this.tbxVDdfs.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxVDdfs_KeyPress);
			this.tbxVDdfs.TextChanged += new System.EventHandler(this.tbxVDdfs_TextChanged);
			// 
			// lblVDcpp
			// 
			this.lblVDcpp.Location = new System.Drawing.Point(12, 223);
			this.lblVDcpp.Name = "lblVDcpp";
			this.lblVDcpp.Size = new System.Drawing.Size(195, 20);
			this.lblVDcpp.TabIndex = 15;
			this.lblVDcpp.Text = "Conductors per Phase";
			// 
			// nudVDcpp
			// 
			this.nudVDcpp.Location = new System.Drawing.Point(210, 220);
			this.nudVDcpp.Name = "nudVDcpp";
			this.nudVDcpp.Size = new System.Drawing.Size(70, 20);
			this.nudVDcpp.TabIndex = 16;
			this.nudVDcpp.Value = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.nudVDcpp.Click += new System.EventHandler(this.nudVDcpp_Click);
			this.nudVDcpp.Enter += new System.EventHandler(this.nudVDcpp_Enter);
			this.nudVDcpp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nudVDcpp_KeyPress);
			this.nudVDcpp.KeyUp += new System.Windows.Forms.KeyEventHandler(this.nudVDcpp_KeyUp);
			this.nudVDcpp.ValueChanged += new System.EventHandler(this.nudVDcpp_ValueChanged);
			// 
			// lblVDcs
			// 
			this.lblVDcs.Location = new System.Drawing.Point(12, 251);
			this.lblVDcs.Name = "lblVDcs";
			this.lblVDcs.Size = new System.Drawing.Size(195, 20);
			this.lblVDcs.TabIndex = 17;
			this.lblVDcs.Text = "Conductor Size";
			// 
			// cbxVDcs
			// 
			this.cbxVDcs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxVDcs.Items.AddRange(new object[] {
				"14",
				"12",
				"10",
				"8",
				"6",
				"4",
				"3",
				"2",
				"1",
				"1/0",
				"2/0",
				"3/0",
				"4/0",
				"250",
				"300",
				"350",
				"400",
				"500",
				"600",
				"750",
				"1000"});
			this.cbxVDcs.Location = new System.Drawing.Point(210, 248);
			this.cbxVDcs.Name = "cbxVDcs";
			this.cbxVDcs.Size = new System.Drawing.Size(120, 21);
			this.cbxVDcs.TabIndex = 18;
			this.cbxVDcs.SelectedIndexChanged += new System.EventHandler(this.cbxVDcs_SelectedIndexChanged);
			// 
			// lblVDconductorM
			// 
			this.lblVDconductorM.Location = new System.Drawing.Point(12, 279);
			this.lblVDconductorM.Name = "lblVDconductorM";
			this.lblVDconductorM.Size = new System.Drawing.Size(195, 20);
			this.lblVDconductorM.TabIndex = 19;
			this.lblVDconductorM.Text = "Conductor Material";
			// 
			// cbxVDconductorM
			// 
			this.cbxVDconductorM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxVDconductorM.Items.AddRange(new object[] {
				"Copper",
				"Aluminum"});
			this.cbxVDconductorM.Location = new System.Drawing.Point(210, 276);
			this.cbxVDconductorM.Name = "cbxVDconductorM";
			this.cbxVDconductorM.Size = new System.Drawing.Size(120, 21);
			this.cbxVDconductorM.TabIndex = 20;
			this.cbxVDconductorM.SelectedIndexChanged += new System.EventHandler(this.cbxVDconductorM_SelectedIndexChanged);
			// 
			// lblVDconduitM
			// 
			this.lblVDconduitM.Location = new System.Drawing.Point(12, 307);
			this.lblVDconduitM.Name = "lblVDconduitM";
			this.lblVDconduitM.Size = new System.Drawing.Size(195, 20);
			this.lblVDconduitM.TabIndex = 21;
			this.lblVDconduitM.Text = "Conduit Material";
			// 
			// cbxVDconduitM
			// 
			this.cbxVDconduitM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxVDconduitM.Items.AddRange(new object[] {
				"PVC",
				"Aluminum",
				"Steel"});
			this.cbxVDconduitM.Location = new System.Drawing.Point(210, 304);
			this.cbxVDconduitM.Name = "cbxVDconduitM";
			this.cbxVDconduitM.Size = new System.Drawing.Size(120, 21);
			this.cbxVDconduitM.TabIndex = 22;
			this.cbxVDconduitM.SelectedIndexChanged += new System.EventHandler(this.cbxVDconduitM_SelectedIndexChanged);
			// 
			// ckxVDcl
			// 
			this.ckxVDcl.Location = new System.Drawing.Point(12, 332);
			this.ckxVDcl.Name = "ckxVDcl";
			this.ckxVDcl.Size = new System.Drawing.Size(200, 24);
			this.ckxVDcl.TabIndex = 23;
			this.ckxVDcl.Text = "Continuous Load";
			this.ckxVDcl.CheckedChanged += new System.EventHandler(this.ckxVDcl_CheckedChanged);
			// 
			// lblVDvdvl
			// 
			this.lblVDvdvl.Location = new System.Drawing.Point(12, 24);
			this.lblVDvdvl.Name = "lblVDvdvl";
			this.lblVDvdvl.Size = new System.Drawing.Size(150, 20);
			this.lblVDvdvl.TabIndex = 0;
			this.lblVDvdvl.Text = "Voltage Drop:";
			// 
			// lblVDvdv
			// 
			this.lblVDvdv.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVDvdv.Location = new System.Drawing.Point(165, 24);
			this.lblVDvdv.Name = "lblVDvdv";
			this.lblVDvdv.Size = new System.Drawing.Size(185, 20);
			this.lblVDvdv.TabIndex = 1;
			// 
			// lblVDvdpl
			// 
			this.lblVDvdpl.Location = new System.Drawing.Point(12, 54);
			this.lblVDvdpl.Name = "lblVDvdpl";
			this.lblVDvdpl.Size = new System.Drawing.Size(150, 20);
			this.lblVDvdpl.TabIndex = 2;
			this.lblVDvdpl.Text = "Percent Drop:";
			// 
			// lblVDvdp
			// 
			this.lblVDvdp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVDvdp.Location = new System.Drawing.Point(165, 54);
			this.lblVDvdp.Name = "lblVDvdp";
			this.lblVDvdp.Size = new System.Drawing.Size(185, 20);
			this.lblVDvdp.TabIndex = 3;
			// 
			// lblVDcil
			// 
			this.lblVDcil.Location = new System.Drawing.Point(12, 84);
			this.lblVDcil.Name = "lblVDcil";
			this.lblVDcil.Size = new System.Drawing.Size(150, 20);
			this.lblVDcil.TabIndex = 4;
			this.lblVDcil.Text = "Circuit Impedance:";
			// 
			// lblVDci
			// 
			this.lblVDci.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVDci.Location = new System.Drawing.Point(165, 84);
			this.lblVDci.Name = "lblVDci";
			this.lblVDci.Size = new System.Drawing.Size(185, 20);
			this.lblVDci.TabIndex = 5;
			// 
			// lblVDnoATCF
			// 
			this.lblVDnoATCF.ForeColor = System.Drawing.Color.Red;
			this.lblVDnoATCF.Location = new System.Drawing.Point(165, 84);
			this.lblVDnoATCF.Name = "lblVDnoATCF";
			this.lblVDnoATCF.Size = new System.Drawing.Size(190, 40);
			this.lblVDnoATCF.TabIndex = 6;
			this.lblVDnoATCF.Text = "No ampacity correction factor at these temperatures.";
			this.lblVDnoATCF.Visible = false;
			// 
			// lblVDcaNote
			// 
			this.lblVDcaNote.ForeColor = System.Drawing.Color.Red;
			this.lblVDcaNote.Location = new System.Drawing.Point(380, 176);
			this.lblVDcaNote.Name = "lblVDcaNote";
			this.lblVDcaNote.Size = new System.Drawing.Size(360, 36);
			this.lblVDcaNote.TabIndex = 3;
			this.lblVDcaNote.Text = "The load exceeds the conductor's capacity.";
			this.lblVDcaNote.Visible = false;
			// 
			// lblVDpc
			// 
			this.lblVDpc.ForeColor = System.Drawing.Color.Red;
			this.lblVDpc.Location = new System.Drawing.Point(380, 216);
			this.lblVDpc.Name = "lblVDpc";
			this.lblVDpc.Size = new System.Drawing.Size(360, 36);
			this.lblVDpc.TabIndex = 4;
			this.lblVDpc.Text = "Parallel conductors must be size 1/0 or larger.";
			this.lblVDpc.Visible = false;
			// 
			// pnlML
			// 
			this.pnlML.Controls.Add(this.lblML);
			this.pnlML.Controls.Add(this.gbxMLinput);
			this.pnlML.Controls.Add(this.gbxMLoutput);
			this.pnlML.Controls.Add(this.lblMLvdEcv);
			this.pnlML.Controls.Add(this.lblMLcaNote);
			this.pnlML.Controls.Add(this.lblMLpc);
			this.pnlML.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlML.Location = new System.Drawing.Point(0, 0);
			this.pnlML.Name = "pnlML";
			this.pnlML.Size = new System.Drawing.Size(752, 534);
			this.pnlML.TabIndex = 0;
			// 
			// lblML
			// 
			this.lblML.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblML.Location = new System.Drawing.Point(10, 6);
			this.lblML.Name = "lblML";
			this.lblML.Size = new System.Drawing.Size(500, 24);
			this.lblML.TabIndex = 0;
			this.lblML.Text = "Maximum Length";
			// 
			// gbxMLinput
			// 
			this.gbxMLinput.Controls.Add(this.rdoML1p);
			this.gbxMLinput.Controls.Add(this.rdoML3p);
			this.gbxMLinput.Controls.Add(this.rdoMLdc);
			this.gbxMLinput.Controls.Add(this.lblMLvolts);
			this.gbxMLinput.Controls.Add(this.tbxMLvolts);
			this.gbxMLinput.Controls.Add(this.lblMLamps);
			this.gbxMLinput.Controls.Add(this.tbxMLamps);
			this.gbxMLinput.Controls.Add(this.lblMLpf);
			this.gbxMLinput.Controls.Add(this.tbxMLpf);
			this.gbxMLinput.Controls.Add(this.lblMLat);
			this.gbxMLinput.Controls.Add(this.tbxMLat);
			this.gbxMLinput.Controls.Add(this.lblMLot);
			this.gbxMLinput.Controls.Add(this.tbxMLot);
			this.gbxMLinput.Controls.Add(this.gbxMLvd);
			this.gbxMLinput.Controls.Add(this.lblMLcpp);
			this.gbxMLinput.Controls.Add(this.nudMLcpp);
			this.gbxMLinput.Controls.Add(this.lblMLcs);
			this.gbxMLinput.Controls.Add(this.cbxMLcs);
			this.gbxMLinput.Controls.Add(this.lblMLconductorM);
			this.gbxMLinput.Controls.Add(this.cbxMLconductorM);
			this.gbxMLinput.Controls.Add(this.lblMLconduitM);
			this.gbxMLinput.Controls.Add(this.cbxMLconduitM);
			this.gbxMLinput.Controls.Add(this.ckxMLcl);
			this.gbxMLinput.Location = new System.Drawing.Point(10, 36);
			this.gbxMLinput.Name = "gbxMLinput";
			this.gbxMLinput.Size = new System.Drawing.Size(360, 396);
			this.gbxMLinput.TabIndex = 1;
			this.gbxMLinput.Text = "Input";
			// 
			// gbxMLoutput
			// 
			this.gbxMLoutput.Controls.Add(this.lblMLdfsl);
			this.gbxMLoutput.Controls.Add(this.lblMLdfs);
			this.gbxMLoutput.Controls.Add(this.lblMLcil);
			this.gbxMLoutput.Controls.Add(this.lblMLci);
			this.gbxMLoutput.Controls.Add(this.lblMLnoATCF);
			this.gbxMLoutput.Controls.Add(this.lblVDdfsNote);
			this.gbxMLoutput.Location = new System.Drawing.Point(380, 36);
			this.gbxMLoutput.Name = "gbxMLoutput";
			this.gbxMLoutput.Size = new System.Drawing.Size(360, 130);
			this.gbxMLoutput.TabIndex = 2;
			this.gbxMLoutput.Text = "Results";
			// 
			// rdoML1p
			// 
			this.rdoML1p.Checked = true;
			this.rdoML1p.Location = new System.Drawing.Point(12, 20);
			this.rdoML1p.Name = "rdoML1p";
			this.rdoML1p.Size = new System.Drawing.Size(95, 24);
			this.rdoML1p.TabIndex = 0;
			this.rdoML1p.Text = "Single Phase";
			this.rdoML1p.CheckedChanged += new System.EventHandler(this.rdoML1p_CheckedChanged);
			// 
			// rdoML3p
			// 
			this.rdoML3p.Location = new System.Drawing.Point(110, 20);
			this.rdoML3p.Name = "rdoML3p";
			this.rdoML3p.Size = new System.Drawing.Size(95, 24);
			this.rdoML3p.TabIndex = 1;
			this.rdoML3p.Text = "Three Phase";
			this.rdoML3p.CheckedChanged += new System.EventHandler(this.rdoML3p_CheckedChanged);
			// 
			// rdoMLdc
			// 
			this.rdoMLdc.Location = new System.Drawing.Point(210, 20);
			this.rdoMLdc.Name = "rdoMLdc";
			this.rdoMLdc.Size = new System.Drawing.Size(60, 24);
			this.rdoMLdc.TabIndex = 2;
			this.rdoMLdc.Text = "DC";
			this.rdoMLdc.CheckedChanged += new System.EventHandler(this.rdoMLdc_CheckedChanged);
			// 
			// lblMLvolts
			// 
			this.lblMLvolts.Location = new System.Drawing.Point(12, 55);
			this.lblMLvolts.Name = "lblMLvolts";
			this.lblMLvolts.Size = new System.Drawing.Size(195, 20);
			this.lblMLvolts.TabIndex = 3;
			this.lblMLvolts.Text = "Volts";
			// 
			// tbxMLvolts
			// 
			this.tbxMLvolts.Location = new System.Drawing.Point(210, 52);
			this.tbxMLvolts.Name = "tbxMLvolts";
			this.tbxMLvolts.Size = new System.Drawing.Size(70, 20);
			this.tbxMLvolts.TabIndex = 4;
			this.tbxMLvolts.Text = "120";
			this.tbxMLvolts.Click += new System.EventHandler(this.tbxMLvolts_Click);
			this.tbxMLvolts.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxMLvolts_KeyPress);
			this.tbxMLvolts.TextChanged += new System.EventHandler(this.tbxMLvolts_TextChanged);
			// 
			// lblMLamps
			// 
			this.lblMLamps.Location = new System.Drawing.Point(12, 83);
			this.lblMLamps.Name = "lblMLamps";
			this.lblMLamps.Size = new System.Drawing.Size(195, 20);
			this.lblMLamps.TabIndex = 5;
			this.lblMLamps.Text = "Amps";
			// 
			// tbxMLamps
			// 
			this.tbxMLamps.Location = new System.Drawing.Point(210, 80);
			this.tbxMLamps.Name = "tbxMLamps";
			this.tbxMLamps.Size = new System.Drawing.Size(70, 20);
			this.tbxMLamps.TabIndex = 6;
			this.tbxMLamps.Text = "16";
			this.tbxMLamps.Click += new System.EventHandler(this.tbxMLamps_Click);
			this.tbxMLamps.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxMLamps_KeyPress);
			this.tbxMLamps.TextChanged += new System.EventHandler(this.tbxMLamps_TextChanged);
			// 
			// lblMLpf
			// 
			this.lblMLpf.Location = new System.Drawing.Point(12, 111);
			this.lblMLpf.Name = "lblMLpf";
			this.lblMLpf.Size = new System.Drawing.Size(195, 20);
			this.lblMLpf.TabIndex = 7;
			this.lblMLpf.Text = "Power Factor (%)";
			// 
			// tbxMLpf
			// 
			this.tbxMLpf.Location = new System.Drawing.Point(210, 108);
			this.tbxMLpf.Name = "tbxMLpf";
			this.tbxMLpf.Size = new System.Drawing.Size(70, 20);
			this.tbxMLpf.TabIndex = 8;
			this.tbxMLpf.Text = "85";
			this.tbxMLpf.Click += new System.EventHandler(this.tbxMLpf_Click);
			this.tbxMLpf.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxMLpf_KeyPress);
			this.tbxMLpf.TextChanged += new System.EventHandler(this.tbxMLpf_TextChanged);
			// 
			// lblMLat
			// 
			this.lblMLat.Location = new System.Drawing.Point(12, 139);
			this.lblMLat.Name = "lblMLat";
			this.lblMLat.Size = new System.Drawing.Size(195, 20);
			this.lblMLat.TabIndex = 9;
			this.lblMLat.Text = "Ambient Temperature (C)";
			// 
			// tbxMLat
			// 
			this.tbxMLat.Location = new System.Drawing.Point(210, 136);
			this.tbxMLat.Name = "tbxMLat";
			this.tbxMLat.Size = new System.Drawing.Size(70, 20);
			this.tbxMLat.TabIndex = 10;
			this.tbxMLat.Text = "30";
			this.tbxMLat.Click += new System.EventHandler(this.tbxMLat_Click);
			this.tbxMLat.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxMLat_KeyPress);
			this.tbxMLat.TextChanged += new System.EventHandler(this.tbxMLat_TextChanged);
			// 
			// lblMLot
			// 
			this.lblMLot.Location = new System.Drawing.Point(12, 167);
			this.lblMLot.Name = "lblMLot";
			this.lblMLot.Size = new System.Drawing.Size(195, 20);
			this.lblMLot.TabIndex = 11;
			this.lblMLot.Text = "Operating Temperature (C)";
			// 
			// tbxMLot
			// 
			this.tbxMLot.Location = new System.Drawing.Point(210, 164);
			this.tbxMLot.Name = "tbxMLot";
			this.tbxMLot.Size = new System.Drawing.Size(70, 20);
			this.tbxMLot.TabIndex = 12;
			this.tbxMLot.Text = "75";
			this.tbxMLot.Click += new System.EventHandler(this.tbxMLot_Click);
			this.tbxMLot.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxMLot_KeyPress);
			this.tbxMLot.TextChanged += new System.EventHandler(this.tbxMLot_TextChanged);
			// 
			// gbxMLvd
			// 
			this.gbxMLvd.Controls.Add(this.rdoMLvdV);
			this.gbxMLvd.Controls.Add(this.rdoMLvdP);
			this.gbxMLvd.Controls.Add(this.tbxMLvd);
			this.gbxMLvd.Location = new System.Drawing.Point(8, 188);
			this.gbxMLvd.Name = "gbxMLvd";
			this.gbxMLvd.Size = new System.Drawing.Size(344, 50);
			this.gbxMLvd.TabIndex = 13;
			this.gbxMLvd.Text = "Allowed Voltage Drop";
			// 
			// rdoMLvdV
			// 
			this.rdoMLvdV.Location = new System.Drawing.Point(4, 19);
			this.rdoMLvdV.Name = "rdoMLvdV";
			this.rdoMLvdV.Size = new System.Drawing.Size(70, 24);
			this.rdoMLvdV.TabIndex = 0;
			this.rdoMLvdV.Text = "Volts";
			this.rdoMLvdV.CheckedChanged += new System.EventHandler(this.rdoMLvdV_CheckedChanged);
			// 
			// rdoMLvdP
			// 
			this.rdoMLvdP.Checked = true;
			this.rdoMLvdP.Location = new System.Drawing.Point(80, 19);
			this.rdoMLvdP.Name = "rdoMLvdP";
			this.rdoMLvdP.Size = new System.Drawing.Size(90, 24);
			this.rdoMLvdP.TabIndex = 1;
			this.rdoMLvdP.Text = "Percent";
			this.rdoMLvdP.CheckedChanged += new System.EventHandler(this.rdoMLvdP_CheckedChanged);
			// 
			// tbxMLvd
			// 
			this.tbxMLvd.Location = new System.Drawing.Point(202, 20);
			this.tbxMLvd.Name = "tbxMLvd";
			this.tbxMLvd.Size = new System.Drawing.Size(70, 20);
			this.tbxMLvd.TabIndex = 2;
			this.tbxMLvd.Text = "3";
			this.tbxMLvd.Click += new System.EventHandler(this.tbxMLvd_Click);
			this.tbxMLvd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxMLvd_KeyPress);
			this.tbxMLvd.TextChanged += new System.EventHandler(this.tbxMLvd_TextChanged);
			// 
			// lblMLcpp
			// 
			this.lblMLcpp.Location = new System.Drawing.Point(12, 251);
			this.lblMLcpp.Name = "lblMLcpp";
			this.lblMLcpp.Size = new System.Drawing.Size(195, 20);
			this.lblMLcpp.TabIndex = 14;
			this.lblMLcpp.Text = "Conductors per Phase";
			// 
			// nudMLcpp
			// 
			this.nudMLcpp.Location = new System.Drawing.Point(210, 248);
			this.nudMLcpp.Name = "nudMLcpp";
			this.nudMLcpp.Size = new System.Drawing.Size(70, 20);
			this.nudMLcpp.TabIndex = 15;
			this.nudMLcpp.Value = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.nudMLcpp.Click += new System.EventHandler(this.nudMLcpp_Click);
			this.nudMLcpp.Enter += new System.EventHandler(this.nudMLcpp_Enter);
			this.nudMLcpp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nudMLcpp_KeyPress);
			this.nudMLcpp.KeyUp += new System.Windows.Forms.KeyEventHandler(this.nudMLcpp_KeyUp);
			this.nudMLcpp.ValueChanged += new System.EventHandler(this.nudMLcpp_ValueChanged);
			// 
			// lblMLcs
			// 
			this.lblMLcs.Location = new System.Drawing.Point(12, 279);
			this.lblMLcs.Name = "lblMLcs";
			this.lblMLcs.Size = new System.Drawing.Size(195, 20);
			this.lblMLcs.TabIndex = 16;
			this.lblMLcs.Text = "Conductor Size";
			// 
			// cbxMLcs
			// 
			this.cbxMLcs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxMLcs.Items.AddRange(new object[] {
				"14",
				"12",
				"10",
				"8",
				"6",
				"4",
				"3",
				"2",
				"1",
				"1/0",
				"2/0",
				"3/0",
				"4/0",
				"250",
				"300",
				"350",
				"400",
				"500",
				"600",
				"750",
				"1000"});
			this.cbxMLcs.Location = new System.Drawing.Point(210, 276);
			this.cbxMLcs.Name = "cbxMLcs";
			this.cbxMLcs.Size = new System.Drawing.Size(120, 21);
			this.cbxMLcs.TabIndex = 17;
			this.cbxMLcs.SelectedIndexChanged += new System.EventHandler(this.cbxMLcs_SelectedIndexChanged);
			// 
			// lblMLconductorM
			// 
			this.lblMLconductorM.Location = new System.Drawing.Point(12, 307);
			this.lblMLconductorM.Name = "lblMLconductorM";
			this.lblMLconductorM.Size = new System.Drawing.Size(195, 20);
			this.lblMLconductorM.TabIndex = 18;
			this.lblMLconductorM.Text = "Conductor Material";
			// 
			// cbxMLconductorM
			// 
			this.cbxMLconductorM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxMLconductorM.Items.AddRange(new object[] {
				"Copper",
				"Aluminum"});
			this.cbxMLconductorM.Location = new System.Drawing.Point(210, 304);
			this.cbxMLconductorM.Name = "cbxMLconductorM";
			this.cbxMLconductorM.Size = new System.Drawing.Size(120, 21);
			this.cbxMLconductorM.TabIndex = 19;
			this.cbxMLconductorM.SelectedIndexChanged += new System.EventHandler(this.cbxMLconductorM_SelectedIndexChanged);
			// 
			// lblMLconduitM
			// 
			this.lblMLconduitM.Location = new System.Drawing.Point(12, 335);
			this.lblMLconduitM.Name = "lblMLconduitM";
			this.lblMLconduitM.Size = new System.Drawing.Size(195, 20);
			this.lblMLconduitM.TabIndex = 20;
			this.lblMLconduitM.Text = "Conduit Material";
			// 
			// cbxMLconduitM
			// 
			this.cbxMLconduitM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxMLconduitM.Items.AddRange(new object[] {
				"PVC",
				"Aluminum",
				"Steel"});
			this.cbxMLconduitM.Location = new System.Drawing.Point(210, 332);
			this.cbxMLconduitM.Name = "cbxMLconduitM";
			this.cbxMLconduitM.Size = new System.Drawing.Size(120, 21);
			this.cbxMLconduitM.TabIndex = 21;
			this.cbxMLconduitM.SelectedIndexChanged += new System.EventHandler(this.cbxMLconduitM_SelectedIndexChanged);
			// 
			// ckxMLcl
			// 
			this.ckxMLcl.Location = new System.Drawing.Point(12, 360);
			this.ckxMLcl.Name = "ckxMLcl";
			this.ckxMLcl.Size = new System.Drawing.Size(200, 24);
			this.ckxMLcl.TabIndex = 22;
			this.ckxMLcl.Text = "Continuous Load";
			this.ckxMLcl.CheckedChanged += new System.EventHandler(this.ckxMLcl_CheckedChanged);
			// 
			// lblMLdfsl
			// 
			this.lblMLdfsl.Location = new System.Drawing.Point(12, 24);
			this.lblMLdfsl.Name = "lblMLdfsl";
			this.lblMLdfsl.Size = new System.Drawing.Size(150, 20);
			this.lblMLdfsl.TabIndex = 0;
			this.lblMLdfsl.Text = "Maximum Length:";
			// 
			// lblMLdfs
			// 
			this.lblMLdfs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMLdfs.Location = new System.Drawing.Point(165, 24);
			this.lblMLdfs.Name = "lblMLdfs";
			this.lblMLdfs.Size = new System.Drawing.Size(185, 20);
			this.lblMLdfs.TabIndex = 1;
			// 
			// lblMLcil
			// 
			this.lblMLcil.Location = new System.Drawing.Point(12, 54);
			this.lblMLcil.Name = "lblMLcil";
			this.lblMLcil.Size = new System.Drawing.Size(150, 20);
			this.lblMLcil.TabIndex = 2;
			this.lblMLcil.Text = "Circuit Impedance:";
			// 
			// lblMLci
			// 
			this.lblMLci.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMLci.Location = new System.Drawing.Point(165, 54);
			this.lblMLci.Name = "lblMLci";
			this.lblMLci.Size = new System.Drawing.Size(185, 20);
			this.lblMLci.TabIndex = 3;
			// 
			// lblMLnoATCF
			// 
			this.lblMLnoATCF.ForeColor = System.Drawing.Color.Red;
			this.lblMLnoATCF.Location = new System.Drawing.Point(165, 54);
			this.lblMLnoATCF.Name = "lblMLnoATCF";
			this.lblMLnoATCF.Size = new System.Drawing.Size(190, 40);
			this.lblMLnoATCF.TabIndex = 4;
			this.lblMLnoATCF.Text = "No ampacity correction factor at these temperatures.";
			this.lblMLnoATCF.Visible = false;
			// 
			// lblVDdfsNote
			// 
			this.lblVDdfsNote.Location = new System.Drawing.Point(12, 98);
			this.lblVDdfsNote.Name = "lblVDdfsNote";
			this.lblVDdfsNote.Size = new System.Drawing.Size(340, 20);
			this.lblVDdfsNote.TabIndex = 5;
			this.lblVDdfsNote.Text = "Distance is one way, from the source to the load.";
			// 
			// lblMLvdEcv
			// 
			this.lblMLvdEcv.ForeColor = System.Drawing.Color.Red;
			this.lblMLvdEcv.Location = new System.Drawing.Point(380, 176);
			this.lblMLvdEcv.Name = "lblMLvdEcv";
			this.lblMLvdEcv.Size = new System.Drawing.Size(360, 36);
			this.lblMLvdEcv.TabIndex = 3;
			this.lblMLvdEcv.Text = "The voltage drop exceeds the supply voltage.";
			this.lblMLvdEcv.Visible = false;
			// 
			// lblMLcaNote
			// 
			this.lblMLcaNote.ForeColor = System.Drawing.Color.Red;
			this.lblMLcaNote.Location = new System.Drawing.Point(380, 216);
			this.lblMLcaNote.Name = "lblMLcaNote";
			this.lblMLcaNote.Size = new System.Drawing.Size(360, 36);
			this.lblMLcaNote.TabIndex = 4;
			this.lblMLcaNote.Text = "The load exceeds the conductor's capacity.";
			this.lblMLcaNote.Visible = false;
			// 
			// lblMLpc
			// 
			this.lblMLpc.ForeColor = System.Drawing.Color.Red;
			this.lblMLpc.Location = new System.Drawing.Point(380, 256);
			this.lblMLpc.Name = "lblMLpc";
			this.lblMLpc.Size = new System.Drawing.Size(360, 36);
			this.lblMLpc.TabIndex = 5;
			this.lblMLpc.Text = "Parallel conductors must be size 1/0 or larger.";
			this.lblMLpc.Visible = false;
			// 
			// pnlMWS
			// 
			this.pnlMWS.Controls.Add(this.lblMWS);
			this.pnlMWS.Controls.Add(this.gbxMWSinput);
			this.pnlMWS.Controls.Add(this.gbxMWSoutput);
			this.pnlMWS.Controls.Add(this.lblMWSdfsNote);
			this.pnlMWS.Controls.Add(this.lblMWSvdEcv);
			this.pnlMWS.Controls.Add(this.lblMWSotNote);
			this.pnlMWS.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMWS.Location = new System.Drawing.Point(0, 0);
			this.pnlMWS.Name = "pnlMWS";
			this.pnlMWS.Size = new System.Drawing.Size(752, 534);
			this.pnlMWS.TabIndex = 0;
			// 
			// lblMWS
			// 
			this.lblMWS.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMWS.Location = new System.Drawing.Point(10, 6);
			this.lblMWS.Name = "lblMWS";
			this.lblMWS.Size = new System.Drawing.Size(500, 24);
			this.lblMWS.TabIndex = 0;
			this.lblMWS.Text = "Minimum Wire Size";
			// 
			// gbxMWSinput
			// 
			this.gbxMWSinput.Controls.Add(this.rdoMWS1p);
			this.gbxMWSinput.Controls.Add(this.rdoMWS3p);
			this.gbxMWSinput.Controls.Add(this.rdoMWSdc);
			this.gbxMWSinput.Controls.Add(this.lblMWSvolts);
			this.gbxMWSinput.Controls.Add(this.tbxMWSvolts);
			this.gbxMWSinput.Controls.Add(this.lblMWSamps);
			this.gbxMWSinput.Controls.Add(this.tbxMWSamps);
			this.gbxMWSinput.Controls.Add(this.lblMWSpf);
			this.gbxMWSinput.Controls.Add(this.tbxMWSpf);
			this.gbxMWSinput.Controls.Add(this.lblMWSat);
			this.gbxMWSinput.Controls.Add(this.tbxMWSat);
			this.gbxMWSinput.Controls.Add(this.lblMWSot);
			this.gbxMWSinput.Controls.Add(this.tbxMWSot);
			this.gbxMWSinput.Controls.Add(this.lblMWSdfs);
			this.gbxMWSinput.Controls.Add(this.tbxMWSdfs);
			this.gbxMWSinput.Controls.Add(this.gbxMWSvd);
			this.gbxMWSinput.Controls.Add(this.lblMWScsM);
			this.gbxMWSinput.Controls.Add(this.cbxMWScsM);
			this.gbxMWSinput.Controls.Add(this.lblMWSconductorM);
			this.gbxMWSinput.Controls.Add(this.cbxMWSconductorM);
			this.gbxMWSinput.Controls.Add(this.lblMWSconduitM);
			this.gbxMWSinput.Controls.Add(this.cbxMWSconduitM);
			this.gbxMWSinput.Controls.Add(this.ckxMWScl);
			this.gbxMWSinput.Location = new System.Drawing.Point(10, 36);
			this.gbxMWSinput.Name = "gbxMWSinput";
			this.gbxMWSinput.Size = new System.Drawing.Size(360, 396);
			this.gbxMWSinput.TabIndex = 1;
			this.gbxMWSinput.Text = "Input";
			// 
			// gbxMWSoutput
			// 
			this.gbxMWSoutput.Controls.Add(this.lblMWScsl);
			this.gbxMWSoutput.Controls.Add(this.lblMWScpp);
			this.gbxMWSoutput.Controls.Add(this.lblMWScs);
			this.gbxMWSoutput.Controls.Add(this.lblMWScil);
			this.gbxMWSoutput.Controls.Add(this.lblMWSci);
			this.gbxMWSoutput.Controls.Add(this.lblMWSnoATCF);
			this.gbxMWSoutput.Location = new System.Drawing.Point(380, 36);
			this.gbxMWSoutput.Name = "gbxMWSoutput";
			this.gbxMWSoutput.Size = new System.Drawing.Size(360, 130);
			this.gbxMWSoutput.TabIndex = 2;
			this.gbxMWSoutput.Text = "Results";
			// 
			// rdoMWS1p
			// 
			this.rdoMWS1p.Checked = true;
			this.rdoMWS1p.Location = new System.Drawing.Point(12, 20);
			this.rdoMWS1p.Name = "rdoMWS1p";
			this.rdoMWS1p.Size = new System.Drawing.Size(95, 24);
			this.rdoMWS1p.TabIndex = 0;
			this.rdoMWS1p.Text = "Single Phase";
			this.rdoMWS1p.CheckedChanged += new System.EventHandler(this.rdoMWS1p_CheckedChanged);
			// 
			// rdoMWS3p
			// 
			this.rdoMWS3p.Location = new System.Drawing.Point(110, 20);
			this.rdoMWS3p.Name = "rdoMWS3p";
			this.rdoMWS3p.Size = new System.Drawing.Size(95, 24);
			this.rdoMWS3p.TabIndex = 1;
			this.rdoMWS3p.Text = "Three Phase";
			this.rdoMWS3p.CheckedChanged += new System.EventHandler(this.rdoMWS3p_CheckedChanged);
			// 
			// rdoMWSdc
			// 
			this.rdoMWSdc.Location = new System.Drawing.Point(210, 20);
			this.rdoMWSdc.Name = "rdoMWSdc";
			this.rdoMWSdc.Size = new System.Drawing.Size(60, 24);
			this.rdoMWSdc.TabIndex = 2;
			this.rdoMWSdc.Text = "DC";
			this.rdoMWSdc.CheckedChanged += new System.EventHandler(this.rdoMWSdc_CheckedChanged);
			// 
			// lblMWSvolts
			// 
			this.lblMWSvolts.Location = new System.Drawing.Point(12, 55);
			this.lblMWSvolts.Name = "lblMWSvolts";
			this.lblMWSvolts.Size = new System.Drawing.Size(195, 20);
			this.lblMWSvolts.TabIndex = 3;
			this.lblMWSvolts.Text = "Volts";
			// 
			// tbxMWSvolts
			// 
			this.tbxMWSvolts.Location = new System.Drawing.Point(210, 52);
			this.tbxMWSvolts.Name = "tbxMWSvolts";
			this.tbxMWSvolts.Size = new System.Drawing.Size(70, 20);
			this.tbxMWSvolts.TabIndex = 4;
			this.tbxMWSvolts.Text = "120";
			this.tbxMWSvolts.Click += new System.EventHandler(this.tbxMWSvolts_Click);
			this.tbxMWSvolts.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxMWSvolts_KeyPress);
			this.tbxMWSvolts.TextChanged += new System.EventHandler(this.tbxMWSvolts_TextChanged);
			// 
			// lblMWSamps
			// 
			this.lblMWSamps.Location = new System.Drawing.Point(12, 83);
			this.lblMWSamps.Name = "lblMWSamps";
			this.lblMWSamps.Size = new System.Drawing.Size(195, 20);
			this.lblMWSamps.TabIndex = 5;
			this.lblMWSamps.Text = "Amps";
			// 
			// tbxMWSamps
			// 
			this.tbxMWSamps.Location = new System.Drawing.Point(210, 80);
			this.tbxMWSamps.Name = "tbxMWSamps";
			this.tbxMWSamps.Size = new System.Drawing.Size(70, 20);
			this.tbxMWSamps.TabIndex = 6;
			this.tbxMWSamps.Text = "16";
			this.tbxMWSamps.Click += new System.EventHandler(this.tbxMWSamps_Click);
			this.tbxMWSamps.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxMWSamps_KeyPress);
			this.tbxMWSamps.TextChanged += new System.EventHandler(this.tbxMWSamps_TextChanged);
			// 
			// lblMWSpf
			// 
			this.lblMWSpf.Location = new System.Drawing.Point(12, 111);
			this.lblMWSpf.Name = "lblMWSpf";
			this.lblMWSpf.Size = new System.Drawing.Size(195, 20);
			this.lblMWSpf.TabIndex = 7;
			this.lblMWSpf.Text = "Power Factor (%)";
			// 
			// tbxMWSpf
			// 
			this.tbxMWSpf.Location = new System.Drawing.Point(210, 108);
			this.tbxMWSpf.Name = "tbxMWSpf";
			this.tbxMWSpf.Size = new System.Drawing.Size(70, 20);
			this.tbxMWSpf.TabIndex = 8;
			this.tbxMWSpf.Text = "85";
			this.tbxMWSpf.Click += new System.EventHandler(this.tbxMWSpf_Click);
			this.tbxMWSpf.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxMWSpf_KeyPress);
			this.tbxMWSpf.TextChanged += new System.EventHandler(this.tbxMWSpf_TextChanged);
			// 
			// lblMWSat
			// 
			this.lblMWSat.Location = new System.Drawing.Point(12, 139);
			this.lblMWSat.Name = "lblMWSat";
			this.lblMWSat.Size = new System.Drawing.Size(195, 20);
			this.lblMWSat.TabIndex = 9;
			this.lblMWSat.Text = "Ambient Temperature (C)";
			// 
			// tbxMWSat
			// 
			this.tbxMWSat.Location = new System.Drawing.Point(210, 136);
			this.tbxMWSat.Name = "tbxMWSat";
			this.tbxMWSat.Size = new System.Drawing.Size(70, 20);
			this.tbxMWSat.TabIndex = 10;
			this.tbxMWSat.Text = "30";
			this.tbxMWSat.Click += new System.EventHandler(this.tbxMWSat_Click);
			this.tbxMWSat.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxMWSat_KeyPress);
			this.tbxMWSat.TextChanged += new System.EventHandler(this.tbxMWSat_TextChanged);
			// 
			// lblMWSot
			// 
			this.lblMWSot.Location = new System.Drawing.Point(12, 167);
			this.lblMWSot.Name = "lblMWSot";
			this.lblMWSot.Size = new System.Drawing.Size(195, 20);
			this.lblMWSot.TabIndex = 11;
			this.lblMWSot.Text = "Terminal Temperature (C)";
			// 
			// tbxMWSot
			// 
			this.tbxMWSot.Location = new System.Drawing.Point(210, 164);
			this.tbxMWSot.Name = "tbxMWSot";
			this.tbxMWSot.Size = new System.Drawing.Size(70, 20);
			this.tbxMWSot.TabIndex = 12;
			this.tbxMWSot.Text = "75";
			this.tbxMWSot.Click += new System.EventHandler(this.tbxMWSot_Click);
			this.tbxMWSot.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxMWSot_KeyPress);
			this.tbxMWSot.TextChanged += new System.EventHandler(this.tbxMWSot_TextChanged);
			// 
			// lblMWSdfs
			// 
			this.lblMWSdfs.Location = new System.Drawing.Point(12, 195);
			this.lblMWSdfs.Name = "lblMWSdfs";
			this.lblMWSdfs.Size = new System.Drawing.Size(195, 20);
			this.lblMWSdfs.TabIndex = 13;
			this.lblMWSdfs.Text = "Distance (ft)";
			// 
			// tbxMWSdfs
			// 
			this.tbxMWSdfs.Location = new System.Drawing.Point(210, 192);
			this.tbxMWSdfs.Name = "tbxMWSdfs";
			this.tbxMWSdfs.Size = new System.Drawing.Size(70, 20);
			this.tbxMWSdfs.TabIndex = 14;
			this.tbxMWSdfs.Text = "50";
			this.tbxMWSdfs.Click += new System.EventHandler(this.tbxMWSdfs_Click);
			this.tbxMWSdfs.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxMWSdfs_KeyPress);
			this.tbxMWSdfs.TextChanged += new System.EventHandler(this.tbxMWSdfs_TextChanged);
			// 
			// gbxMWSvd
			// 
			this.gbxMWSvd.Controls.Add(this.rdoMWSvdV);
			this.gbxMWSvd.Controls.Add(this.rdoMWSvdP);
			this.gbxMWSvd.Controls.Add(this.tbxMWSvd);
			this.gbxMWSvd.Location = new System.Drawing.Point(8, 216);
			this.gbxMWSvd.Name = "gbxMWSvd";
			this.gbxMWSvd.Size = new System.Drawing.Size(344, 50);
			this.gbxMWSvd.TabIndex = 15;
			this.gbxMWSvd.Text = "Allowed Voltage Drop";
			// 
			// rdoMWSvdV
			// 
			this.rdoMWSvdV.Location = new System.Drawing.Point(4, 19);
			this.rdoMWSvdV.Name = "rdoMWSvdV";
			this.rdoMWSvdV.Size = new System.Drawing.Size(70, 24);
			this.rdoMWSvdV.TabIndex = 0;
			this.rdoMWSvdV.Text = "Volts";
			this.rdoMWSvdV.CheckedChanged += new System.EventHandler(this.rdoMWSvdV_CheckedChanged);
			// 
			// rdoMWSvdP
			// 
			this.rdoMWSvdP.Checked = true;
			this.rdoMWSvdP.Location = new System.Drawing.Point(80, 19);
			this.rdoMWSvdP.Name = "rdoMWSvdP";
			this.rdoMWSvdP.Size = new System.Drawing.Size(90, 24);
			this.rdoMWSvdP.TabIndex = 1;
			this.rdoMWSvdP.Text = "Percent";
			this.rdoMWSvdP.CheckedChanged += new System.EventHandler(this.rdoMWSvdP_CheckedChanged);
			// 
			// tbxMWSvd
			// 
			this.tbxMWSvd.Location = new System.Drawing.Point(202, 20);
			this.tbxMWSvd.Name = "tbxMWSvd";
			this.tbxMWSvd.Size = new System.Drawing.Size(70, 20);
			this.tbxMWSvd.TabIndex = 2;
			this.tbxMWSvd.Text = "3";
			this.tbxMWSvd.Click += new System.EventHandler(this.tbxMWSvd_Click);
			this.tbxMWSvd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxMWSvd_KeyPress);
			this.tbxMWSvd.TextChanged += new System.EventHandler(this.tbxMWSvd_TextChanged);
			// 
			// lblMWScsM
			// 
			this.lblMWScsM.Location = new System.Drawing.Point(12, 279);
			this.lblMWScsM.Name = "lblMWScsM";
			this.lblMWScsM.Size = new System.Drawing.Size(195, 20);
			this.lblMWScsM.TabIndex = 16;
			this.lblMWScsM.Text = "Largest Conductor Size";
			// 
			// cbxMWScsM
			// 
			this.cbxMWScsM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxMWScsM.Items.AddRange(new object[] {
				"1/0",
				"2/0",
				"3/0",
				"4/0",
				"250",
				"300",
				"350",
				"400",
				"500",
				"600",
				"750",
				"1000"});
			this.cbxMWScsM.Location = new System.Drawing.Point(210, 276);
			this.cbxMWScsM.Name = "cbxMWScsM";
			this.cbxMWScsM.Size = new System.Drawing.Size(120, 21);
			this.cbxMWScsM.TabIndex = 17;
			this.cbxMWScsM.SelectedIndexChanged += new System.EventHandler(this.cbxMWScsM_SelectedIndexChanged);
			// 
			// lblMWSconductorM
			// 
			this.lblMWSconductorM.Location = new System.Drawing.Point(12, 307);
			this.lblMWSconductorM.Name = "lblMWSconductorM";
			this.lblMWSconductorM.Size = new System.Drawing.Size(195, 20);
			this.lblMWSconductorM.TabIndex = 18;
			this.lblMWSconductorM.Text = "Conductor Material";
			// 
			// cbxMWSconductorM
			// 
			this.cbxMWSconductorM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxMWSconductorM.Items.AddRange(new object[] {
				"Copper",
				"Aluminum"});
			this.cbxMWSconductorM.Location = new System.Drawing.Point(210, 304);
			this.cbxMWSconductorM.Name = "cbxMWSconductorM";
			this.cbxMWSconductorM.Size = new System.Drawing.Size(120, 21);
			this.cbxMWSconductorM.TabIndex = 19;
			this.cbxMWSconductorM.SelectedIndexChanged += new System.EventHandler(this.cbxMWSconductorM_SelectedIndexChanged);
			// 
			// lblMWSconduitM
			// 
			this.lblMWSconduitM.Location = new System.Drawing.Point(12, 335);
			this.lblMWSconduitM.Name = "lblMWSconduitM";
			this.lblMWSconduitM.Size = new System.Drawing.Size(195, 20);
			this.lblMWSconduitM.TabIndex = 20;
			this.lblMWSconduitM.Text = "Conduit Material";
			// 
			// cbxMWSconduitM
			// 
			this.cbxMWSconduitM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxMWSconduitM.Items.AddRange(new object[] {
				"PVC",
				"Aluminum",
				"Steel"});
			this.cbxMWSconduitM.Location = new System.Drawing.Point(210, 332);
			this.cbxMWSconduitM.Name = "cbxMWSconduitM";
			this.cbxMWSconduitM.Size = new System.Drawing.Size(120, 21);
			this.cbxMWSconduitM.TabIndex = 21;
			this.cbxMWSconduitM.SelectedIndexChanged += new System.EventHandler(this.cbxMWSconduitM_SelectedIndexChanged);
			// 
			// ckxMWScl
			// 
			this.ckxMWScl.Location = new System.Drawing.Point(12, 360);
			this.ckxMWScl.Name = "ckxMWScl";
			this.ckxMWScl.Size = new System.Drawing.Size(200, 24);
			this.ckxMWScl.TabIndex = 22;
			this.ckxMWScl.Text = "Continuous Load";
			this.ckxMWScl.CheckedChanged += new System.EventHandler(this.ckxMWScl_CheckedChanged);
			// 
			// lblMWScsl
			// 
			this.lblMWScsl.Location = new System.Drawing.Point(12, 24);
			this.lblMWScsl.Name = "lblMWScsl";
			this.lblMWScsl.Size = new System.Drawing.Size(150, 36);
			this.lblMWScsl.TabIndex = 0;
			this.lblMWScsl.Text = "Conductors per Phase and Minimum Size:";
			// 
			// lblMWScpp
			// 
			this.lblMWScpp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMWScpp.Location = new System.Drawing.Point(165, 24);
			this.lblMWScpp.Name = "lblMWScpp";
			this.lblMWScpp.Size = new System.Drawing.Size(30, 20);
			this.lblMWScpp.TabIndex = 1;
			// 
			// lblMWScs
			// 
			this.lblMWScs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMWScs.Location = new System.Drawing.Point(200, 24);
			this.lblMWScs.Name = "lblMWScs";
			this.lblMWScs.Size = new System.Drawing.Size(150, 20);
			this.lblMWScs.TabIndex = 2;
			// 
			// lblMWScil
			// 
			this.lblMWScil.Location = new System.Drawing.Point(12, 64);
			this.lblMWScil.Name = "lblMWScil";
			this.lblMWScil.Size = new System.Drawing.Size(150, 20);
			this.lblMWScil.TabIndex = 3;
			this.lblMWScil.Text = "Circuit Impedance:";
			// 
			// lblMWSci
			// 
			this.lblMWSci.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMWSci.Location = new System.Drawing.Point(165, 64);
			this.lblMWSci.Name = "lblMWSci";
			this.lblMWSci.Size = new System.Drawing.Size(185, 20);
			this.lblMWSci.TabIndex = 4;
			// 
			// lblMWSnoATCF
			// 
			this.lblMWSnoATCF.ForeColor = System.Drawing.Color.Red;
			this.lblMWSnoATCF.Location = new System.Drawing.Point(165, 64);
			this.lblMWSnoATCF.Name = "lblMWSnoATCF";
			this.lblMWSnoATCF.Size = new System.Drawing.Size(190, 40);
			this.lblMWSnoATCF.TabIndex = 5;
			this.lblMWSnoATCF.Text = "No ampacity correction factor at these temperatures.";
			this.lblMWSnoATCF.Visible = false;
			// 
			// lblMWSdfsNote
			// 
			this.lblMWSdfsNote.Location = new System.Drawing.Point(380, 176);
			this.lblMWSdfsNote.Name = "lblMWSdfsNote";
			this.lblMWSdfsNote.Size = new System.Drawing.Size(360, 20);
			this.lblMWSdfsNote.TabIndex = 3;
			this.lblMWSdfsNote.Text = "Distance is one way, from the source to the load.";
			// 
			// lblMWSvdEcv
			// 
			this.lblMWSvdEcv.ForeColor = System.Drawing.Color.Red;
			this.lblMWSvdEcv.Location = new System.Drawing.Point(380, 206);
			this.lblMWSvdEcv.Name = "lblMWSvdEcv";
			this.lblMWSvdEcv.Size = new System.Drawing.Size(360, 36);
			this.lblMWSvdEcv.TabIndex = 4;
			this.lblMWSvdEcv.Text = "The voltage drop exceeds the supply voltage.";
			this.lblMWSvdEcv.Visible = false;
			// 
			// lblMWSotNote
			// 
			this.lblMWSotNote.ForeColor = System.Drawing.Color.Red;
			this.lblMWSotNote.Location = new System.Drawing.Point(380, 246);
			this.lblMWSotNote.Name = "lblMWSotNote";
			this.lblMWSotNote.Size = new System.Drawing.Size(360, 36);
			this.lblMWSotNote.TabIndex = 5;
			this.lblMWSotNote.Text = "Above 75 C: check that the terminals are rated for the operating temperature.";
			this.lblMWSotNote.Visible = false;
			// 
			// pnlL
			// 
			this.pnlL.Controls.Add(this.lblL);
			this.pnlL.Controls.Add(this.gbxLinput);
			this.pnlL.Controls.Add(this.gbxLoutput);
			this.pnlL.Controls.Add(this.lblLdfsNote);
			this.pnlL.Controls.Add(this.lblLvdEcv);
			this.pnlL.Controls.Add(this.lblLcaNote);
			this.pnlL.Controls.Add(this.lblLpc);
			this.pnlL.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlL.Location = new System.Drawing.Point(0, 0);
			this.pnlL.Name = "pnlL";
			this.pnlL.Size = new System.Drawing.Size(752, 534);
			this.pnlL.TabIndex = 0;
			// 
			// lblL
			// 
			this.lblL.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblL.Location = new System.Drawing.Point(10, 6);
			this.lblL.Name = "lblL";
			this.lblL.Size = new System.Drawing.Size(500, 24);
			this.lblL.TabIndex = 0;
			this.lblL.Text = "Maximum Load";
			// 
			// gbxLinput
			// 
			this.gbxLinput.Controls.Add(this.rdoL1p);
			this.gbxLinput.Controls.Add(this.rdoL3p);
			this.gbxLinput.Controls.Add(this.rdoLdc);
			this.gbxLinput.Controls.Add(this.lblLvolts);
			this.gbxLinput.Controls.Add(this.tbxLvolts);
			this.gbxLinput.Controls.Add(this.lblLpf);
			this.gbxLinput.Controls.Add(this.tbxLpf);
			this.gbxLinput.Controls.Add(this.lblLat);
			this.gbxLinput.Controls.Add(this.tbxLat);
			this.gbxLinput.Controls.Add(this.lblLot);
			this.gbxLinput.Controls.Add(this.tbxLot);
			this.gbxLinput.Controls.Add(this.lblLdfs);
			this.gbxLinput.Controls.Add(this.tbxLdfs);
			this.gbxLinput.Controls.Add(this.lblLdfsOneWay);
			this.gbxLinput.Controls.Add(this.gbxLvd);
			this.gbxLinput.Controls.Add(this.lblLcpp);
			this.gbxLinput.Controls.Add(this.nudLcpp);
			this.gbxLinput.Controls.Add(this.lblLcs);
			this.gbxLinput.Controls.Add(this.cbxLcs);
			this.gbxLinput.Controls.Add(this.lblLconductorM);
			this.gbxLinput.Controls.Add(this.cbxLconductorM);
			this.gbxLinput.Controls.Add(this.lblLconduitM);
			this.gbxLinput.Controls.Add(this.cbxLconduitM);
			this.gbxLinput.Controls.Add(this.ckxLcl);
			this.gbxLinput.Location = new System.Drawing.Point(10, 36);
			this.gbxLinput.Name = "gbxLinput";
			this.gbxLinput.Size = new System.Drawing.Size(360, 396);
			this.gbxLinput.TabIndex = 1;
			this.gbxLinput.Text = "Input";
			// 
			// gbxLoutput
			// 
			this.gbxLoutput.Controls.Add(this.lblLampsl);
			this.gbxLoutput.Controls.Add(this.lblLamps);
			this.gbxLoutput.Controls.Add(this.lblLcil);
			this.gbxLoutput.Controls.Add(this.lblLci);
			this.gbxLoutput.Controls.Add(this.lblLnoATCF);
			this.gbxLoutput.Location = new System.Drawing.Point(380, 36);
			this.gbxLoutput.Name = "gbxLoutput";
			this.gbxLoutput.Size = new System.Drawing.Size(360, 130);
			this.gbxLoutput.TabIndex = 2;
			this.gbxLoutput.Text = "Results";
			// 
			// rdoL1p
			// 
			this.rdoL1p.Checked = true;
			this.rdoL1p.Location = new System.Drawing.Point(12, 20);
			this.rdoL1p.Name = "rdoL1p";
			this.rdoL1p.Size = new System.Drawing.Size(95, 24);
			this.rdoL1p.TabIndex = 0;
			this.rdoL1p.Text = "Single Phase";
			this.rdoL1p.CheckedChanged += new System.EventHandler(this.rdoL1p_CheckedChanged);
			// 
			// rdoL3p
			// 
			this.rdoL3p.Location = new System.Drawing.Point(110, 20);
			this.rdoL3p.Name = "rdoL3p";
			this.rdoL3p.Size = new System.Drawing.Size(95, 24);
			this.rdoL3p.TabIndex = 1;
			this.rdoL3p.Text = "Three Phase";
			this.rdoL3p.CheckedChanged += new System.EventHandler(this.rdoL3p_CheckedChanged);
			// 
			// rdoLdc
			// 
			this.rdoLdc.Location = new System.Drawing.Point(210, 20);
			this.rdoLdc.Name = "rdoLdc";
			this.rdoLdc.Size = new System.Drawing.Size(60, 24);
			this.rdoLdc.TabIndex = 2;
			this.rdoLdc.Text = "DC";
			this.rdoLdc.CheckedChanged += new System.EventHandler(this.rdoLdc_CheckedChanged);
			// 
			// lblLvolts
			// 
			this.lblLvolts.Location = new System.Drawing.Point(12, 55);
			this.lblLvolts.Name = "lblLvolts";
			this.lblLvolts.Size = new System.Drawing.Size(195, 20);
			this.lblLvolts.TabIndex = 3;
			this.lblLvolts.Text = "Volts";
			// 
			// tbxLvolts
			// 
			this.tbxLvolts.Location = new System.Drawing.Point(210, 52);
			this.tbxLvolts.Name = "tbxLvolts";
			this.tbxLvolts.Size = new System.Drawing.Size(70, 20);
			this.tbxLvolts.TabIndex = 4;
			this.tbxLvolts.Text = "120";
			this.tbxLvolts.Click += new System.EventHandler(this.tbxLvolts_Click);
			this.tbxLvolts.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxLvolts_KeyPress);
			this.tbxLvolts.TextChanged += new System.EventHandler(this.tbxLvolts_TextChanged);
			// 
			// lblLpf
			// 
			this.lblLpf.Location = new System.Drawing.Point(12, 83);
			this.lblLpf.Name = "lblLpf";
			this.lblLpf.Size = new System.Drawing.Size(195, 20);
			this.lblLpf.TabIndex = 5;
			this.lblLpf.Text = "Power Factor (%)";
			// 
			// tbxLpf
			// 
			this.tbxLpf.Location = new System.Drawing.Point(210, 80);
			this.tbxLpf.Name = "tbxLpf";
			this.tbxLpf.Size = new System.Drawing.Size(70, 20);
			this.tbxLpf.TabIndex = 6;
			this.tbxLpf.Text = "85";
			this.tbxLpf.Click += new System.EventHandler(this.tbxLpf_Click);
			this.tbxLpf.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxLpf_KeyPress);
			this.tbxLpf.TextChanged += new System.EventHandler(this.tbxLpf_TextChanged);
			// 
			// lblLat
			// 
			this.lblLat.Location = new System.Drawing.Point(12, 111);
			this.lblLat.Name = "lblLat";
			this.lblLat.Size = new System.Drawing.Size(195, 20);
			this.lblLat.TabIndex = 7;
			this.lblLat.Text = "Ambient Temperature (C)";
			// 
			// tbxLat
			// 
			this.tbxLat.Location = new System.Drawing.Point(210, 108);
			this.tbxLat.Name = "tbxLat";
			this.tbxLat.Size = new System.Drawing.Size(70, 20);
			this.tbxLat.TabIndex = 8;
			this.tbxLat.Text = "30";
			this.tbxLat.Click += new System.EventHandler(this.tbxLat_Click);
			this.tbxLat.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxLat_KeyPress);
			this.tbxLat.TextChanged += new System.EventHandler(this.tbxLat_TextChanged);
			// 
			// lblLot
			// 
			this.lblLot.Location = new System.Drawing.Point(12, 139);
			this.lblLot.Name = "lblLot";
			this.lblLot.Size = new System.Drawing.Size(195, 20);
			this.lblLot.TabIndex = 9;
			this.lblLot.Text = "Operating Temperature (C)";
			// 
			// tbxLot
			// 
			this.tbxLot.Location = new System.Drawing.Point(210, 136);
			this.tbxLot.Name = "tbxLot";
			this.tbxLot.Size = new System.Drawing.Size(70, 20);
			this.tbxLot.TabIndex = 10;
			this.tbxLot.Text = "75";
			this.tbxLot.Click += new System.EventHandler(this.tbxLot_Click);
			this.tbxLot.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxLot_KeyPress);
			this.tbxLot.TextChanged += new System.EventHandler(this.tbxLot_TextChanged);
			// 
			// lblLdfs
			// 
			this.lblLdfs.Location = new System.Drawing.Point(12, 167);
			this.lblLdfs.Name = "lblLdfs";
			this.lblLdfs.Size = new System.Drawing.Size(195, 20);
			this.lblLdfs.TabIndex = 11;
			this.lblLdfs.Text = "Distance (ft)";
			// 
			// tbxLdfs
			// 
			this.tbxLdfs.Location = new System.Drawing.Point(210, 164);
			this.tbxLdfs.Name = "tbxLdfs";
			this.tbxLdfs.Size = new System.Drawing.Size(70, 20);
			this.tbxLdfs.TabIndex = 12;
			this.tbxLdfs.Text = "50";
			this.tbxLdfs.Click += new System.EventHandler(this.tbxLdfs_Click);
			this.tbxLdfs.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxLdfs_KeyPress);
			this.tbxLdfs.TextChanged += new System.EventHandler(this.tbxLdfs_TextChanged);
			// 
			// lblLdfsOneWay
			// 
			this.lblLdfsOneWay.Location = new System.Drawing.Point(285, 167);
			this.lblLdfsOneWay.Name = "lblLdfsOneWay";
			this.lblLdfsOneWay.Size = new System.Drawing.Size(65, 20);
			this.lblLdfsOneWay.TabIndex = 13;
			this.lblLdfsOneWay.Text = "one way";
			// 
			// gbxLvd
			// 
			this.gbxLvd.Controls.Add(this.rdoLvdV);
			this.gbxLvd.Controls.Add(this.rdoLvdP);
			this.gbxLvd.Controls.Add(this.tbxLvd);
			this.gbxLvd.Location = new System.Drawing.Point(8, 188);
			this.gbxLvd.Name = "gbxLvd";
			this.gbxLvd.Size = new System.Drawing.Size(344, 50);
			this.gbxLvd.TabIndex = 14;
			this.gbxLvd.Text = "Allowed Voltage Drop";
			// 
			// rdoLvdV
			// 
			this.rdoLvdV.Location = new System.Drawing.Point(4, 19);
			this.rdoLvdV.Name = "rdoLvdV";
			this.rdoLvdV.Size = new System.Drawing.Size(70, 24);
			this.rdoLvdV.TabIndex = 0;
			this.rdoLvdV.Text = "Volts";
			this.rdoLvdV.CheckedChanged += new System.EventHandler(this.rdoLvdV_CheckedChanged);
			// 
			// rdoLvdP
			// 
			this.rdoLvdP.Checked = true;
			this.rdoLvdP.Location = new System.Drawing.Point(80, 19);
			this.rdoLvdP.Name = "rdoLvdP";
			this.rdoLvdP.Size = new System.Drawing.Size(90, 24);
			this.rdoLvdP.TabIndex = 1;
			this.rdoLvdP.Text = "Percent";
			this.rdoLvdP.CheckedChanged += new System.EventHandler(this.rdoLvdP_CheckedChanged);
			// 
			// tbxLvd
			// 
			this.tbxLvd.Location = new System.Drawing.Point(202, 20);
			this.tbxLvd.Name = "tbxLvd";
			this.tbxLvd.Size = new System.Drawing.Size(70, 20);
			this.tbxLvd.TabIndex = 2;
			this.tbxLvd.Text = "3";
			this.tbxLvd.Click += new System.EventHandler(this.tbxLvd_Click);
			this.tbxLvd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxLvd_KeyPress);
			this.tbxLvd.TextChanged += new System.EventHandler(this.tbxLvd_TextChanged);
			// 
			// lblLcpp
			// 
			this.lblLcpp.Location = new System.Drawing.Point(12, 251);
			this.lblLcpp.Name = "lblLcpp";
			this.lblLcpp.Size = new System.Drawing.Size(195, 20);
			this.lblLcpp.TabIndex = 15;
			this.lblLcpp.Text = "Conductors per Phase";
			// 
			// nudLcpp
			// 
			this.nudLcpp.Location = new System.Drawing.Point(210, 248);
			this.nudLcpp.Name = "nudLcpp";
			this.nudLcpp.Size = new System.Drawing.Size(70, 20);
			this.nudLcpp.TabIndex = 16;
			this.nudLcpp.Value = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.nudLcpp.Click += new System.EventHandler(this.nudLcpp_Click);
			this.nudLcpp.Enter += new System.EventHandler(this.nudLcpp_Enter);
			this.nudLcpp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nudLcpp_KeyPress);
			this.nudLcpp.KeyUp += new System.Windows.Forms.KeyEventHandler(this.nudLcpp_KeyUp);
			this.nudLcpp.ValueChanged += new System.EventHandler(this.nudLcpp_ValueChanged);
			// 
			// lblLcs
			// 
			this.lblLcs.Location = new System.Drawing.Point(12, 279);
			this.lblLcs.Name = "lblLcs";
			this.lblLcs.Size = new System.Drawing.Size(195, 20);
			this.lblLcs.TabIndex = 17;
			this.lblLcs.Text = "Conductor Size";
			// 
			// cbxLcs
			// 
			this.cbxLcs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxLcs.Items.AddRange(new object[] {
				"14",
				"12",
				"10",
				"8",
				"6",
				"4",
				"3",
				"2",
				"1",
				"1/0",
				"2/0",
				"3/0",
				"4/0",
				"250",
				"300",
				"350",
				"400",
				"500",
				"600",
				"750",
				"1000"});
			this.cbxLcs.Location = new System.Drawing.Point(210, 276);
			this.cbxLcs.Name = "cbxLcs";
			this.cbxLcs.Size = new System.Drawing.Size(120, 21);
			this.cbxLcs.TabIndex = 18;
			this.cbxLcs.SelectedIndexChanged += new System.EventHandler(this.cbxLcs_SelectedIndexChanged);
			// 
			// lblLconductorM
			// 
			this.lblLconductorM.Location = new System.Drawing.Point(12, 307);
			this.lblLconductorM.Name = "lblLconductorM";
			this.lblLconductorM.Size = new System.Drawing.Size(195, 20);
			this.lblLconductorM.TabIndex = 19;
			this.lblLconductorM.Text = "Conductor Material";
			// 
			// cbxLconductorM
			// 
			this.cbxLconductorM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxLconductorM.Items.AddRange(new object[] {
				"Copper",
				"Aluminum"});
			this.cbxLconductorM.Location = new System.Drawing.Point(210, 304);
			this.cbxLconductorM.Name = "cbxLconductorM";
			this.cbxLconductorM.Size = new System.Drawing.Size(120, 21);
			this.cbxLconductorM.TabIndex = 20;
			this.cbxLconductorM.SelectedIndexChanged += new System.EventHandler(this.cbxLconductorM_SelectedIndexChanged);
			// 
			// lblLconduitM
			// 
			this.lblLconduitM.Location = new System.Drawing.Point(12, 335);
			this.lblLconduitM.Name = "lblLconduitM";
			this.lblLconduitM.Size = new System.Drawing.Size(195, 20);
			this.lblLconduitM.TabIndex = 21;
			this.lblLconduitM.Text = "Conduit Material";
			// 
			// cbxLconduitM
			// 
			this.cbxLconduitM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxLconduitM.Items.AddRange(new object[] {
				"PVC",
				"Aluminum",
				"Steel"});
			this.cbxLconduitM.Location = new System.Drawing.Point(210, 332);
			this.cbxLconduitM.Name = "cbxLconduitM";
			this.cbxLconduitM.Size = new System.Drawing.Size(120, 21);
			this.cbxLconduitM.TabIndex = 22;
			this.cbxLconduitM.SelectedIndexChanged += new System.EventHandler(this.cbxLconduitM_SelectedIndexChanged);
			// 
			// ckxLcl
			// 
			this.ckxLcl.Location = new System.Drawing.Point(12, 360);
			this.ckxLcl.Name = "ckxLcl";
			this.ckxLcl.Size = new System.Drawing.Size(200, 24);
			this.ckxLcl.TabIndex = 23;
			this.ckxLcl.Text = "Continuous Load";
			this.ckxLcl.CheckedChanged += new System.EventHandler(this.ckxLcl_CheckedChanged);
			// 
			// lblLampsl
			// 
			this.lblLampsl.Location = new System.Drawing.Point(12, 24);
			this.lblLampsl.Name = "lblLampsl";
			this.lblLampsl.Size = new System.Drawing.Size(150, 20);
			this.lblLampsl.TabIndex = 0;
			this.lblLampsl.Text = "Maximum Load:";
			// 
			// lblLamps
			// 
			this.lblLamps.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLamps.Location = new System.Drawing.Point(165, 24);
			this.lblLamps.Name = "lblLamps";
			this.lblLamps.Size = new System.Drawing.Size(185, 20);
			this.lblLamps.TabIndex = 1;
			// 
			// lblLcil
			// 
			this.lblLcil.Location = new System.Drawing.Point(12, 54);
			this.lblLcil.Name = "lblLcil";
			this.lblLcil.Size = new System.Drawing.Size(150, 20);
			this.lblLcil.TabIndex = 2;
			this.lblLcil.Text = "Circuit Impedance:";
			// 
			// lblLci
			// 
			this.lblLci.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLci.Location = new System.Drawing.Point(165, 54);
			this.lblLci.Name = "lblLci";
			this.lblLci.Size = new System.Drawing.Size(185, 20);
			this.lblLci.TabIndex = 3;
			// 
			// lblLnoATCF
			// 
			this.lblLnoATCF.ForeColor = System.Drawing.Color.Red;
			this.lblLnoATCF.Location = new System.Drawing.Point(165, 54);
			this.lblLnoATCF.Name = "lblLnoATCF";
			this.lblLnoATCF.Size = new System.Drawing.Size(190, 40);
			this.lblLnoATCF.TabIndex = 4;
			this.lblLnoATCF.Text = "No ampacity correction factor at these temperatures.";
			this.lblLnoATCF.Visible = false;
			// 
			// lblLdfsNote
			// 
			this.lblLdfsNote.Location = new System.Drawing.Point(380, 176);
			this.lblLdfsNote.Name = "lblLdfsNote";
			this.lblLdfsNote.Size = new System.Drawing.Size(360, 20);
			this.lblLdfsNote.TabIndex = 3;
			this.lblLdfsNote.Text = "Distance is one way, from the source to the load.";
			// 
			// lblLvdEcv
			// 
			this.lblLvdEcv.ForeColor = System.Drawing.Color.Red;
			this.lblLvdEcv.Location = new System.Drawing.Point(380, 206);
			this.lblLvdEcv.Name = "lblLvdEcv";
			this.lblLvdEcv.Size = new System.Drawing.Size(360, 36);
			this.lblLvdEcv.TabIndex = 4;
			this.lblLvdEcv.Text = "The voltage drop exceeds the supply voltage.";
			this.lblLvdEcv.Visible = false;
			// 
			// lblLcaNote
			// 
			this.lblLcaNote.ForeColor = System.Drawing.Color.Red;
			this.lblLcaNote.Location = new System.Drawing.Point(380, 246);
			this.lblLcaNote.Name = "lblLcaNote";
			this.lblLcaNote.Size = new System.Drawing.Size(360, 36);
			this.lblLcaNote.TabIndex = 5;
			this.lblLcaNote.Text = "The load exceeds the conductor's capacity.";
			this.lblLcaNote.Visible = false;
			// 
			// lblLpc
			// 
			this.lblLpc.ForeColor = System.Drawing.Color.Red;
			this.lblLpc.Location = new System.Drawing.Point(380, 286);
			this.lblLpc.Name = "lblLpc";
			this.lblLpc.Size = new System.Drawing.Size(360, 36);
			this.lblLpc.TabIndex = 6;
			this.lblLpc.Text = "Parallel conductors must be size 1/0 or larger.";
			this.lblLpc.Visible = false;
			// 
			// pnlI
			// 
			this.pnlI.Controls.Add(this.lblI);
			this.pnlI.Controls.Add(this.gbxIinput);
			this.pnlI.Controls.Add(this.gbxIoutput);
			this.pnlI.Controls.Add(this.lblIdfsNote);
			this.pnlI.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlI.Location = new System.Drawing.Point(0, 0);
			this.pnlI.Name = "pnlI";
			this.pnlI.Size = new System.Drawing.Size(752, 534);
			this.pnlI.TabIndex = 0;
			// 
			// lblI
			// 
			this.lblI.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblI.Location = new System.Drawing.Point(10, 6);
			this.lblI.Name = "lblI";
			this.lblI.Size = new System.Drawing.Size(500, 24);
			this.lblI.TabIndex = 0;
			this.lblI.Text = "Impedance";
			// 
			// gbxIinput
			// 
			this.gbxIinput.Controls.Add(this.rdoI1p);
			this.gbxIinput.Controls.Add(this.rdoI3p);
			this.gbxIinput.Controls.Add(this.rdoIdc);
			this.gbxIinput.Controls.Add(this.lblIpf);
			this.gbxIinput.Controls.Add(this.tbxIpf);
			this.gbxIinput.Controls.Add(this.lblIot);
			this.gbxIinput.Controls.Add(this.tbxIot);
			this.gbxIinput.Controls.Add(this.lblIdfs);
			this.gbxIinput.Controls.Add(this.tbxIdfs);
			this.gbxIinput.Controls.Add(this.lblIcs);
			this.gbxIinput.Controls.Add(this.cbxIcs);
			this.gbxIinput.Controls.Add(this.lblIconductorM);
			this.gbxIinput.Controls.Add(this.cbxIconductorM);
			this.gbxIinput.Controls.Add(this.lblIconduitM);
			this.gbxIinput.Controls.Add(this.cbxIconduitM);
			this.gbxIinput.Location = new System.Drawing.Point(10, 36);
			this.gbxIinput.Name = "gbxIinput";
			this.gbxIinput.Size = new System.Drawing.Size(360, 227);
			this.gbxIinput.TabIndex = 1;
			this.gbxIinput.Text = "Input";
			// 
			// gbxIoutput
			// 
			this.gbxIoutput.Controls.Add(this.lblIrl);
			this.gbxIoutput.Controls.Add(this.lblIr);
			this.gbxIoutput.Controls.Add(this.lblIxl);
			this.gbxIoutput.Controls.Add(this.lblIx);
			this.gbxIoutput.Controls.Add(this.lblIezl);
			this.gbxIoutput.Controls.Add(this.lblIez);
			this.gbxIoutput.Location = new System.Drawing.Point(380, 36);
			this.gbxIoutput.Name = "gbxIoutput";
			this.gbxIoutput.Size = new System.Drawing.Size(360, 130);
			this.gbxIoutput.TabIndex = 2;
			this.gbxIoutput.Text = "Results";
			// 
			// rdoI1p
			// 
			this.rdoI1p.Checked = true;
			this.rdoI1p.Location = new System.Drawing.Point(12, 20);
			this.rdoI1p.Name = "rdoI1p";
			this.rdoI1p.Size = new System.Drawing.Size(95, 24);
			this.rdoI1p.TabIndex = 0;
			this.rdoI1p.Text = "Single Phase";
			this.rdoI1p.CheckedChanged += new System.EventHandler(this.rdoI1p_CheckedChanged);
			// 
			// rdoI3p
			// 
			this.rdoI3p.Location = new System.Drawing.Point(110, 20);
			this.rdoI3p.Name = "rdoI3p";
			this.rdoI3p.Size = new System.Drawing.Size(95, 24);
			this.rdoI3p.TabIndex = 1;
			this.rdoI3p.Text = "Three Phase";
			this.rdoI3p.CheckedChanged += new System.EventHandler(this.rdoI3p_CheckedChanged);
			// 
			// rdoIdc
			// 
			this.rdoIdc.Location = new System.Drawing.Point(210, 20);
			this.rdoIdc.Name = "rdoIdc";
			this.rdoIdc.Size = new System.Drawing.Size(60, 24);
			this.rdoIdc.TabIndex = 2;
			this.rdoIdc.Text = "DC";
			this.rdoIdc.CheckedChanged += new System.EventHandler(this.rdoIdc_CheckedChanged);
			// 
			// lblIpf
			// 
			this.lblIpf.Location = new System.Drawing.Point(12, 55);
			this.lblIpf.Name = "lblIpf";
			this.lblIpf.Size = new System.Drawing.Size(195, 20);
			this.lblIpf.TabIndex = 3;
			this.lblIpf.Text = "Power Factor (%)";
			// 
			// tbxIpf
			// 
			this.tbxIpf.Location = new System.Drawing.Point(210, 52);
			this.tbxIpf.Name = "tbxIpf";
			this.tbxIpf.Size = new System.Drawing.Size(70, 20);
			this.tbxIpf.TabIndex = 4;
			this.tbxIpf.Text = "85";
			this.tbxIpf.Click += new System.EventHandler(this.tbxIpf_Click);
			this.tbxIpf.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxIpf_KeyPress);
			this.tbxIpf.TextChanged += new System.EventHandler(this.tbxIpf_TextChanged);
			// 
			// lblIot
			// 
			this.lblIot.Location = new System.Drawing.Point(12, 83);
			this.lblIot.Name = "lblIot";
			this.lblIot.Size = new System.Drawing.Size(195, 20);
			this.lblIot.TabIndex = 5;
			this.lblIot.Text = "Operating Temperature (C)";
			// 
			// tbxIot
			// 
			this.tbxIot.Location = new System.Drawing.Point(210, 80);
			this.tbxIot.Name = "tbxIot";
			this.tbxIot.Size = new System.Drawing.Size(70, 20);
			this.tbxIot.TabIndex = 6;
			this.tbxIot.Text = "75";
			this.tbxIot.Click += new System.EventHandler(this.tbxIot_Click);
			this.tbxIot.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxIot_KeyPress);
			this.tbxIot.TextChanged += new System.EventHandler(this.tbxIot_TextChanged);
			// 
			// lblIdfs
			// 
			this.lblIdfs.Location = new System.Drawing.Point(12, 111);
			this.lblIdfs.Name = "lblIdfs";
			this.lblIdfs.Size = new System.Drawing.Size(195, 20);
			this.lblIdfs.TabIndex = 7;
			this.lblIdfs.Text = "Distance (ft)";
			// 
			// tbxIdfs
			// 
			this.tbxIdfs.Location = new System.Drawing.Point(210, 108);
			this.tbxIdfs.Name = "tbxIdfs";
			this.tbxIdfs.Size = new System.Drawing.Size(70, 20);
			this.tbxIdfs.TabIndex = 8;
			this.tbxIdfs.Text = "50";
			this.tbxIdfs.Click += new System.EventHandler(this.tbxIdfs_Click);
			this.tbxIdfs.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxIdfs_KeyPress);
			this.tbxIdfs.TextChanged += new System.EventHandler(this.tbxIdfs_TextChanged);
			// 
			// lblIcs
			// 
			this.lblIcs.Location = new System.Drawing.Point(12, 139);
			this.lblIcs.Name = "lblIcs";
			this.lblIcs.Size = new System.Drawing.Size(195, 20);
			this.lblIcs.TabIndex = 9;
			this.lblIcs.Text = "Conductor Size";
			// 
			// cbxIcs
			// 
			this.cbxIcs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxIcs.Items.AddRange(new object[] {
				"14",
				"12",
				"10",
				"8",
				"6",
				"4",
				"3",
				"2",
				"1",
				"1/0",
				"2/0",
				"3/0",
				"4/0",
				"250",
				"300",
				"350",
				"400",
				"500",
				"600",
				"750",
				"1000"});
			this.cbxIcs.Location = new System.Drawing.Point(210, 136);
			this.cbxIcs.Name = "cbxIcs";
			this.cbxIcs.Size = new System.Drawing.Size(120, 21);
			this.cbxIcs.TabIndex = 10;
			this.cbxIcs.SelectedIndexChanged += new System.EventHandler(this.cbxIcs_SelectedIndexChanged);
			// 
			// lblIconductorM
			// 
			this.lblIconductorM.Location = new System.Drawing.Point(12, 167);
			this.lblIconductorM.Name = "lblIconductorM";
			this.lblIconductorM.Size = new System.Drawing.Size(195, 20);
			this.lblIconductorM.TabIndex = 11;
			this.lblIconductorM.Text = "Conductor Material";
			// 
			// cbxIconductorM
			// 
			this.cbxIconductorM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxIconductorM.Items.AddRange(new object[] {
				"Copper",
				"Aluminum"});
			this.cbxIconductorM.Location = new System.Drawing.Point(210, 164);
			this.cbxIconductorM.Name = "cbxIconductorM";
			this.cbxIconductorM.Size = new System.Drawing.Size(120, 21);
			this.cbxIconductorM.TabIndex = 12;
			this.cbxIconductorM.SelectedIndexChanged += new System.EventHandler(this.cbxIconductorM_SelectedIndexChanged);
			// 
			// lblIconduitM
			// 
			this.lblIconduitM.Location = new System.Drawing.Point(12, 195);
			this.lblIconduitM.Name = "lblIconduitM";
			this.lblIconduitM.Size = new System.Drawing.Size(195, 20);
			this.lblIconduitM.TabIndex = 13;
			this.lblIconduitM.Text = "Conduit Material";
			// 
			// cbxIconduitM
			// 
			this.cbxIconduitM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxIconduitM.Items.AddRange(new object[] {
				"PVC",
				"Aluminum",
				"Steel"});
			this.cbxIconduitM.Location = new System.Drawing.Point(210, 192);
			this.cbxIconduitM.Name = "cbxIconduitM";
			this.cbxIconduitM.Size = new System.Drawing.Size(120, 21);
			this.cbxIconduitM.TabIndex = 14;
			this.cbxIconduitM.SelectedIndexChanged += new System.EventHandler(this.cbxIconduitM_SelectedIndexChanged);
			// 
			// lblIrl
			// 
			this.lblIrl.Location = new System.Drawing.Point(12, 24);
			this.lblIrl.Name = "lblIrl";
			this.lblIrl.Size = new System.Drawing.Size(150, 20);
			this.lblIrl.TabIndex = 0;
			this.lblIrl.Text = "Resistance:";
			// 
			// lblIr
			// 
			this.lblIr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIr.Location = new System.Drawing.Point(165, 24);
			this.lblIr.Name = "lblIr";
			this.lblIr.Size = new System.Drawing.Size(185, 20);
			this.lblIr.TabIndex = 1;
			// 
			// lblIxl
			// 
			this.lblIxl.Location = new System.Drawing.Point(12, 54);
			this.lblIxl.Name = "lblIxl";
			this.lblIxl.Size = new System.Drawing.Size(150, 20);
			this.lblIxl.TabIndex = 2;
			this.lblIxl.Text = "Reactance:";
			// 
			// lblIx
			// 
			this.lblIx.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIx.Location = new System.Drawing.Point(165, 54);
			this.lblIx.Name = "lblIx";
			this.lblIx.Size = new System.Drawing.Size(185, 20);
			this.lblIx.TabIndex = 3;
			// 
			// lblIezl
			// 
			this.lblIezl.Location = new System.Drawing.Point(12, 84);
			this.lblIezl.Name = "lblIezl";
			this.lblIezl.Size = new System.Drawing.Size(150, 20);
			this.lblIezl.TabIndex = 4;
			this.lblIezl.Text = "Effective Impedance:";
			// 
			// lblIez
			// 
			this.lblIez.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIez.Location = new System.Drawing.Point(165, 84);
			this.lblIez.Name = "lblIez";
			this.lblIez.Size = new System.Drawing.Size(185, 20);
			this.lblIez.TabIndex = 5;
			// 
			// lblIdfsNote
			// 
			this.lblIdfsNote.Location = new System.Drawing.Point(380, 176);
			this.lblIdfsNote.Name = "lblIdfsNote";
			this.lblIdfsNote.Size = new System.Drawing.Size(360, 20);
			this.lblIdfsNote.TabIndex = 3;
			this.lblIdfsNote.Text = "Distance is one way, from the source to the load.";
			// 
			// pnlSVD
			// 
			this.pnlSVD.Controls.Add(this.lblSVD);
			this.pnlSVD.Controls.Add(this.gbxSVDcircuit);
			this.pnlSVD.Controls.Add(this.gbxSVDSegments);
			this.pnlSVD.Controls.Add(this.gbxSVDtotalCircuit);
			this.pnlSVD.Controls.Add(this.lblSVDvdEcv);
			this.pnlSVD.Controls.Add(this.lblSVDcaNote);
			this.pnlSVD.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlSVD.Location = new System.Drawing.Point(0, 0);
			this.pnlSVD.Name = "pnlSVD";
			this.pnlSVD.Size = new System.Drawing.Size(752, 534);
			this.pnlSVD.TabIndex = 0;
			// 
			// lblSVD
			// 
			this.lblSVD.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSVD.Location = new System.Drawing.Point(10, 6);
			this.lblSVD.Name = "lblSVD";
			this.lblSVD.Size = new System.Drawing.Size(500, 24);
			this.lblSVD.TabIndex = 0;
			this.lblSVD.Text = "Segmented Voltage Drop";
			// 
			// gbxSVDcircuit
			// 
			this.gbxSVDcircuit.Controls.Add(this.rdoSVD1p);
			this.gbxSVDcircuit.Controls.Add(this.rdoSVD3p);
			this.gbxSVDcircuit.Controls.Add(this.rdoSVDdc);
			this.gbxSVDcircuit.Controls.Add(this.ckxSVDcl);
			this.gbxSVDcircuit.Controls.Add(this.lblSVDvolts);
			this.gbxSVDcircuit.Controls.Add(this.tbxSVDvolts);
			this.gbxSVDcircuit.Controls.Add(this.lblSVDpf);
			this.gbxSVDcircuit.Controls.Add(this.tbxSVDpf);
			this.gbxSVDcircuit.Controls.Add(this.lblSVDat);
			this.gbxSVDcircuit.Controls.Add(this.tbxSVDat);
			this.gbxSVDcircuit.Controls.Add(this.lblSVDot);
			this.gbxSVDcircuit.Controls.Add(this.tbxSVDot);
			this.gbxSVDcircuit.Controls.Add(this.lblSVDconductorM);
			this.gbxSVDcircuit.Controls.Add(this.cbxSVDconductorM);
			this.gbxSVDcircuit.Controls.Add(this.lblSVDconduitM);
			this.gbxSVDcircuit.Controls.Add(this.cbxSVDconduitM);
			this.gbxSVDcircuit.Location = new System.Drawing.Point(10, 34);
			this.gbxSVDcircuit.Name = "gbxSVDcircuit";
			this.gbxSVDcircuit.Size = new System.Drawing.Size(732, 108);
			this.gbxSVDcircuit.TabIndex = 1;
			this.gbxSVDcircuit.Text = "Circuit";
			// 
			// rdoSVD1p
			// 
			this.rdoSVD1p.Checked = true;
			this.rdoSVD1p.Location = new System.Drawing.Point(12, 18);
			this.rdoSVD1p.Name = "rdoSVD1p";
			this.rdoSVD1p.Size = new System.Drawing.Size(95, 24);
			this.rdoSVD1p.TabIndex = 0;
			this.rdoSVD1p.Text = "Single Phase";
			this.rdoSVD1p.CheckedChanged += new System.EventHandler(this.rdoSVD1p_CheckedChanged);
			// 
			// rdoSVD3p
			// 
			this.rdoSVD3p.Location = new System.Drawing.Point(110, 18);
			this.rdoSVD3p.Name = "rdoSVD3p";
			this.rdoSVD3p.Size = new System.Drawing.Size(95, 24);
			this.rdoSVD3p.TabIndex = 1;
			this.rdoSVD3p.Text = "Three Phase";
			this.rdoSVD3p.CheckedChanged += new System.EventHandler(this.rdoSVD3p_CheckedChanged);
			// 
			// rdoSVDdc
			// 
			this.rdoSVDdc.Location = new System.Drawing.Point(210, 18);
			this.rdoSVDdc.Name = "rdoSVDdc";
			this.rdoSVDdc.Size = new System.Drawing.Size(60, 24);
			this.rdoSVDdc.TabIndex = 2;
			this.rdoSVDdc.Text = "DC";
			this.rdoSVDdc.CheckedChanged += new System.EventHandler(this.rdoSVDdc_CheckedChanged);
			// 
			// ckxSVDcl
			// 
			this.ckxSVDcl.Location = new System.Drawing.Point(300, 18);
			this.ckxSVDcl.Name = "ckxSVDcl";
			this.ckxSVDcl.Size = new System.Drawing.Size(160, 24);
			this.ckxSVDcl.TabIndex = 3;
			this.ckxSVDcl.Text = "Continuous Load";
			this.ckxSVDcl.CheckedChanged += new System.EventHandler(this.ckxSVDcl_CheckedChanged);
			// 
			// lblSVDvolts
			// 
			this.lblSVDvolts.Location = new System.Drawing.Point(12, 51);
			this.lblSVDvolts.Name = "lblSVDvolts";
			this.lblSVDvolts.Size = new System.Drawing.Size(120, 20);
			this.lblSVDvolts.TabIndex = 4;
			this.lblSVDvolts.Text = "Volts";
			// 
			// tbxSVDvolts
			// 
			this.tbxSVDvolts.Location = new System.Drawing.Point(137, 48);
			this.tbxSVDvolts.Name = "tbxSVDvolts";
			this.tbxSVDvolts.Size = new System.Drawing.Size(55, 20);
			this.tbxSVDvolts.TabIndex = 5;
			this.tbxSVDvolts.Text = "120";
			this.tbxSVDvolts.Click += new System.EventHandler(this.tbxSVDvolts_Click);
			this.tbxSVDvolts.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxSVDvolts_KeyPress);
			this.tbxSVDvolts.TextChanged += new System.EventHandler(this.tbxSVDvolts_TextChanged);
			// 
			// lblSVDpf
			// 
			this.lblSVDpf.Location = new System.Drawing.Point(12, 79);
			this.lblSVDpf.Name = "lblSVDpf";
			this.lblSVDpf.Size = new System.Drawing.Size(120, 20);
			this.lblSVDpf.TabIndex = 6;
			this.lblSVDpf.Text = "Power Factor (%)";
			// 
			// tbxSVDpf
			// 
			this.tbxSVDpf.Location = new System.Drawing.Point(137, 76);
			this.tbxSVDpf.Name = "tbxSVDpf";
			this.tbxSVDpf.Size = new System.Drawing.Size(55, 20);
			this.tbxSVDpf.TabIndex = 7;
			this.tbxSVDpf.Text = "85";
			this.tbxSVDpf.Click += new System.EventHandler(this.tbxSVDpf_Click);
			this.tbxSVDpf.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxSVDpf_KeyPress);
			this.tbxSVDpf.TextChanged += new System.EventHandler(this.tbxSVDpf_TextChanged);
			// 
			// lblSVDat
			// 
			this.lblSVDat.Location = new System.Drawing.Point(215, 51);
			this.lblSVDat.Name = "lblSVDat";
			this.lblSVDat.Size = new System.Drawing.Size(160, 20);
			this.lblSVDat.TabIndex = 8;
			this.lblSVDat.Text = "Ambient Temperature (C)";
			// 
			// tbxSVDat
			// 
			this.tbxSVDat.Location = new System.Drawing.Point(380, 48);
			this.tbxSVDat.Name = "tbxSVDat";
			this.tbxSVDat.Size = new System.Drawing.Size(55, 20);
			this.tbxSVDat.TabIndex = 9;
			this.tbxSVDat.Text = "30";
			this.tbxSVDat.Click += new System.EventHandler(this.tbxSVDat_Click);
			this.tbxSVDat.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxSVDat_KeyPress);
			this.tbxSVDat.TextChanged += new System.EventHandler(this.tbxSVDat_TextChanged);
			// 
			// lblSVDot
			// 
			this.lblSVDot.Location = new System.Drawing.Point(215, 79);
			this.lblSVDot.Name = "lblSVDot";
			this.lblSVDot.Size = new System.Drawing.Size(160, 20);
			this.lblSVDot.TabIndex = 10;
			this.lblSVDot.Text = "Operating Temperature (C)";
			// 
			// tbxSVDot
			// 
			this.tbxSVDot.Location = new System.Drawing.Point(380, 76);
			this.tbxSVDot.Name = "tbxSVDot";
			this.tbxSVDot.Size = new System.Drawing.Size(55, 20);
			this.tbxSVDot.TabIndex = 11;
			this.tbxSVDot.Text = "75";
			this.tbxSVDot.Click += new System.EventHandler(this.tbxSVDot_Click);
			this.tbxSVDot.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxSVDot_KeyPress);
			this.tbxSVDot.TextChanged += new System.EventHandler(this.tbxSVDot_TextChanged);
			// 
			// lblSVDconductorM
			// 
			this.lblSVDconductorM.Location = new System.Drawing.Point(475, 51);
			this.lblSVDconductorM.Name = "lblSVDconductorM";
			this.lblSVDconductorM.Size = new System.Drawing.Size(120, 20);
			this.lblSVDconductorM.TabIndex = 12;
			this.lblSVDconductorM.Text = "Conductor Material";
			// 
			// cbxSVDconductorM
			// 
			this.cbxSVDconductorM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxSVDconductorM.Items.AddRange(new object[] {
				"Copper",
				"Aluminum"});
			this.cbxSVDconductorM.Location = new System.Drawing.Point(600, 48);
			this.cbxSVDconductorM.Name = "cbxSVDconductorM";
			this.cbxSVDconductorM.Size = new System.Drawing.Size(110, 21);
			this.cbxSVDconductorM.TabIndex = 13;
			this.cbxSVDconductorM.SelectedIndexChanged += new System.EventHandler(this.cbxSVDconductorM_SelectedIndexChanged);
			// 
			// lblSVDconduitM
			// 
			this.lblSVDconduitM.Location = new System.Drawing.Point(475, 79);
			this.lblSVDconduitM.Name = "lblSVDconduitM";
			this.lblSVDconduitM.Size = new System.Drawing.Size(120, 20);
			this.lblSVDconduitM.TabIndex = 14;
			this.lblSVDconduitM.Text = "Conduit Material";
			// 
			// cbxSVDconduitM
			// 
			this.cbxSVDconduitM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxSVDconduitM.Items.AddRange(new object[] {
				"PVC",
				"Aluminum",
				"Steel"});
			this.cbxSVDconduitM.Location = new System.Drawing.Point(600, 76);
			this.cbxSVDconduitM.Name = "cbxSVDconduitM";
			this.cbxSVDconduitM.Size = new System.Drawing.Size(110, 21);
			this.cbxSVDconduitM.TabIndex = 15;
			this.cbxSVDconduitM.SelectedIndexChanged += new System.EventHandler(this.cbxSVDconduitM_SelectedIndexChanged);
			// 
			// gbxSVDSegments
			// 
			this.gbxSVDSegments.Controls.Add(this.lblSVDsv);
			this.gbxSVDSegments.Controls.Add(this.lblSVDamps);
			this.gbxSVDSegments.Controls.Add(this.lblSVDdfs);
			this.gbxSVDSegments.Controls.Add(this.lblSVDcs);
			this.gbxSVDSegments.Controls.Add(this.lblSVDa);
			this.gbxSVDSegments.Controls.Add(this.lblSVDw);
			this.gbxSVDSegments.Controls.Add(this.lblSVDi);
			this.gbxSVDSegments.Controls.Add(this.lblSVDvdvp);
			this.gbxSVDSegments.Controls.Add(this.lblSVDlv);
			this.gbxSVDSegments.Controls.Add(this.btnSVDamps);
			this.gbxSVDSegments.Controls.Add(this.btnSVDvdvp);
			this.gbxSVDSegments.Controls.Add(this.tbxSVDsv);
			this.gbxSVDSegments.Controls.Add(this.tbxSVDamps);
			this.gbxSVDSegments.Controls.Add(this.tbxSVDdfs);
			this.gbxSVDSegments.Controls.Add(this.cbxSVDcs);
			this.gbxSVDSegments.Controls.Add(this.tbxSVDa);
			this.gbxSVDSegments.Controls.Add(this.tbxSVDw);
			this.gbxSVDSegments.Controls.Add(this.tbxSVDi);
			this.gbxSVDSegments.Controls.Add(this.tbxSVDvdvp);
			this.gbxSVDSegments.Controls.Add(this.tbxSVDlv);
			this.gbxSVDSegments.Controls.Add(this.tbxSVDsv1);
			this.gbxSVDSegments.Controls.Add(this.tbxSVDamps1);
			this.gbxSVDSegments.Controls.Add(this.tbxSVDdfs1);
			this.gbxSVDSegments.Controls.Add(this.cbxSVDcs1);
			this.gbxSVDSegments.Controls.Add(this.tbxSVDa1);
			this.gbxSVDSegments.Controls.Add(this.tbxSVDw1);
			this.gbxSVDSegments.Controls.Add(this.tbxSVDi1);
			this.gbxSVDSegments.Controls.Add(this.tbxSVDvdvp1);
			this.gbxSVDSegments.Controls.Add(this.tbxSVDlv1);
			this.gbxSVDSegments.Controls.Add(this.tbxSVDsv2);
			this.gbxSVDSegments.Controls.Add(this.tbxSVDamps2);
			this.gbxSVDSegments.Controls.Add(this.tbxSVDdfs2);
			this.gbxSVDSegments.Controls.Add(this.cbxSVDcs2);
			this.gbxSVDSegments.Controls.Add(this.tbxSVDa2);
			this.gbxSVDSegments.Controls.Add(this.tbxSVDw2);
			this.gbxSVDSegments.Controls.Add(this.tbxSVDi2);
			this.gbxSVDSegments.Controls.Add(this.tbxSVDvdvp2);
			this.gbxSVDSegments.Controls.Add(this.tbxSVDlv2);
			this.gbxSVDSegments.Controls.Add(this.tbxSVDsv3);
			this.gbxSVDSegments.Controls.Add(this.tbxSVDamps3);
			this.gbxSVDSegments.Controls.Add(this.tbxSVDdfs3);
			this.gbxSVDSegments.Controls.Add(this.cbxSVDcs3);
			this.gbxSVDSegments.Controls.Add(this.tbxSVDa3);
			this.gbxSVDSegments.Controls.Add(this.tbxSVDw3);
			this.gbxSVDSegments.Controls.Add(this.tbxSVDi3);
			this.gbxSVDSegments.Controls.Add(this.tbxSVDvdvp3);
			this.gbxSVDSegments.Controls.Add(this.tbxSVDlv3);
			this.gbxSVDSegments.Controls.Add(this.tbxSVDsv4);
			this.gbxSVDSegments.Controls.Add(this.tbxSVDamps4);
			this.gbxSVDSegments.Controls.Add(this.tbxSVDdfs4);
			this.gbxSVDSegments.Controls.Add(this.cbxSVDcs4);
			this.gbxSVDSegments.Controls.Add(this.tbxSVDa4);
			this.gbxSVDSegments.Controls.Add(this.tbxSVDw4);
			this.gbxSVDSegments.Controls.Add(this.tbxSVDi4);
			this.gbxSVDSegments.Controls.Add(this.tbxSVDvdvp4);
			this.gbxSVDSegments.Controls.Add(this.tbxSVDlv4);
			this.gbxSVDSegments.Controls.Add(this.tbxSVDsv5);
			this.gbxSVDSegments.Controls.Add(this.tbxSVDamps5);
			this.gbxSVDSegments.Controls.Add(this.tbxSVDdfs5);
			this.gbxSVDSegments.Controls.Add(this.cbxSVDcs5);
			this.gbxSVDSegments.Controls.Add(this.tbxSVDa5);
			this.gbxSVDSegments.Controls.Add(this.tbxSVDw5);
			this.gbxSVDSegments.Controls.Add(this.tbxSVDi5);
			this.gbxSVDSegments.Controls.Add(this.tbxSVDvdvp5);
			this.gbxSVDSegments.Controls.Add(this.tbxSVDlv5);
			this.gbxSVDSegments.Controls.Add(this.tbxSVDsv6);
			this.gbxSVDSegments.Controls.Add(this.tbxSVDamps6);
			this.gbxSVDSegments.Controls.Add(this.tbxSVDdfs6);
			this.gbxSVDSegments.Controls.Add(this.cbxSVDcs6);
			this.gbxSVDSegments.Controls.Add(this.tbxSVDa6);
			this.gbxSVDSegments.Controls.Add(this.tbxSVDw6);
			this.gbxSVDSegments.Controls.Add(this.tbxSVDi6);
			this.gbxSVDSegments.Controls.Add(this.tbxSVDvdvp6);
			this.gbxSVDSegments.Controls.Add(this.tbxSVDlv6);
			this.gbxSVDSegments.Location = new System.Drawing.Point(10, 146);
			this.gbxSVDSegments.Name = "gbxSVDSegments";
			this.gbxSVDSegments.Size = new System.Drawing.Size(732, 262);
			this.gbxSVDSegments.TabIndex = 2;
			this.gbxSVDSegments.Text = "Segments";
			// 
			// lblSVDsv
			// 
			this.lblSVDsv.Location = new System.Drawing.Point(12, 18);
			this.lblSVDsv.Name = "lblSVDsv";
			this.lblSVDsv.Size = new System.Drawing.Size(70, 18);
			this.lblSVDsv.TabIndex = 0;
			this.lblSVDsv.Text = "Source Volts";
			// 
			// lblSVDamps
			// 
			this.lblSVDamps.Location = new System.Drawing.Point(84, 18);
			this.lblSVDamps.Name = "lblSVDamps";
			this.lblSVDamps.Size = new System.Drawing.Size(76, 18);
			this.lblSVDamps.TabIndex = 1;
			this.lblSVDamps.Text = "Load";
			// 
			// lblSVDdfs
			// 
			this.lblSVDdfs.Location = new System.Drawing.Point(162, 18);
			this.lblSVDdfs.Name = "lblSVDdfs";
			this.lblSVDdfs.Size = new System.Drawing.Size(76, 18);
			this.lblSVDdfs.TabIndex = 2;
			this.lblSVDdfs.Text = "Distance (ft)";
			// 
			// lblSVDcs
			// 
			this.lblSVDcs.Location = new System.Drawing.Point(240, 18);
			this.lblSVDcs.Name = "lblSVDcs";
			this.lblSVDcs.Size = new System.Drawing.Size(76, 18);
			this.lblSVDcs.TabIndex = 3;
			this.lblSVDcs.Text = "Size";
			// 
			// lblSVDa
			// 
			this.lblSVDa.Location = new System.Drawing.Point(318, 18);
			this.lblSVDa.Name = "lblSVDa";
			this.lblSVDa.Size = new System.Drawing.Size(76, 18);
			this.lblSVDa.TabIndex = 4;
			this.lblSVDa.Text = "Amps";
			// 
			// lblSVDw
			// 
			this.lblSVDw.Location = new System.Drawing.Point(396, 18);
			this.lblSVDw.Name = "lblSVDw";
			this.lblSVDw.Size = new System.Drawing.Size(86, 18);
			this.lblSVDw.TabIndex = 5;
			this.lblSVDw.Text = "Watts";
			// 
			// lblSVDi
			// 
			this.lblSVDi.Location = new System.Drawing.Point(484, 18);
			this.lblSVDi.Name = "lblSVDi";
			this.lblSVDi.Size = new System.Drawing.Size(86, 18);
			this.lblSVDi.TabIndex = 6;
			this.lblSVDi.Text = "Impedance";
			// 
			// lblSVDvdvp
			// 
			this.lblSVDvdvp.Location = new System.Drawing.Point(572, 18);
			this.lblSVDvdvp.Name = "lblSVDvdvp";
			this.lblSVDvdvp.Size = new System.Drawing.Size(76, 18);
			this.lblSVDvdvp.TabIndex = 7;
			this.lblSVDvdvp.Text = "Drop";
			// 
			// lblSVDlv
			// 
			this.lblSVDlv.Location = new System.Drawing.Point(650, 18);
			this.lblSVDlv.Name = "lblSVDlv";
			this.lblSVDlv.Size = new System.Drawing.Size(76, 18);
			this.lblSVDlv.TabIndex = 8;
			this.lblSVDlv.Text = "Load Volts";
			// 
			// btnSVDamps
			// 
			this.btnSVDamps.Location = new System.Drawing.Point(84, 38);
			this.btnSVDamps.Name = "btnSVDamps";
			this.btnSVDamps.Size = new System.Drawing.Size(70, 24);
			this.btnSVDamps.TabIndex = 9;
			this.btnSVDamps.Text = "Amps";
			this.btnSVDamps.Click += new System.EventHandler(this.btnSVDamps_Click);
			// 
			// btnSVDvdvp
			// 
			this.btnSVDvdvp.Location = new System.Drawing.Point(572, 38);
			this.btnSVDvdvp.Name = "btnSVDvdvp";
			this.btnSVDvdvp.Size = new System.Drawing.Size(70, 24);
			this.btnSVDvdvp.TabIndex = 10;
			this.btnSVDvdvp.Text = "Volts";
			this.btnSVDvdvp.Click += new System.EventHandler(this.btnSVDvdvp_Click);
			// 
			// tbxSVDsv
			// 
			this.tbxSVDsv.Location = new System.Drawing.Point(12, 68);
			this.tbxSVDsv.Name = "tbxSVDsv";
			this.tbxSVDsv.ReadOnly = true;
			this.tbxSVDsv.Size = new System.Drawing.Size(64, 20);
			this.tbxSVDsv.TabIndex = 11;
			this.tbxSVDsv.TabStop = false;
			// 
			// tbxSVDamps
			// 
			this.tbxSVDamps.Location = new System.Drawing.Point(84, 68);
			this.tbxSVDamps.Name = "tbxSVDamps";
			this.tbxSVDamps.Size = new System.Drawing.Size(70, 20);
			this.tbxSVDamps.TabIndex = 12;
			this.tbxSVDamps.Click += new System.EventHandler(this.tbxSVDamps_Click);
			this.tbxSVDamps.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxSVDamps_KeyPress);
			this.tbxSVDamps.TextChanged += new System.EventHandler(this.tbxSVDamps_TextChanged);
			// 
			// tbxSVDdfs
			// 
			this.tbxSVDdfs.Location = new System.Drawing.Point(162, 68);
			this.tbxSVDdfs.Name = "tbxSVDdfs";
			this.tbxSVDdfs.Size = new System.Drawing.Size(70, 20);
			this.tbxSVDdfs.TabIndex = 13;
			this.tbxSVDdfs.Click += new System.EventHandler(this.tbxSVDdfs_Click);
			this.tbxSVDdfs.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxSVDdfs_KeyPress);
			this.tbxSVDdfs.TextChanged += new System.EventHandler(this.tbxSVDdfs_TextChanged);
			// 
			// cbxSVDcs
			// 
			this.cbxSVDcs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxSVDcs.Location = new System.Drawing.Point(240, 68);
			this.cbxSVDcs.Name = "cbxSVDcs";
			this.cbxSVDcs.Size = new System.Drawing.Size(70, 21);
			this.cbxSVDcs.TabIndex = 14;
			this.cbxSVDcs.SelectedIndexChanged += new System.EventHandler(this.cbxSVDcs_SelectedIndexChanged);
			// 
			// tbxSVDa
			// 
			this.tbxSVDa.Location = new System.Drawing.Point(318, 68);
			this.tbxSVDa.Name = "tbxSVDa";
			this.tbxSVDa.ReadOnly = true;
			this.tbxSVDa.Size = new System.Drawing.Size(70, 20);
			this.tbxSVDa.TabIndex = 15;
			this.tbxSVDa.TabStop = false;
			// 
			// tbxSVDw
			// 
			this.tbxSVDw.Location = new System.Drawing.Point(396, 68);
			this.tbxSVDw.Name = "tbxSVDw";
			this.tbxSVDw.ReadOnly = true;
			this.tbxSVDw.Size = new System.Drawing.Size(80, 20);
			this.tbxSVDw.TabIndex = 16;
			this.tbxSVDw.TabStop = false;
			// 
			// tbxSVDi
			// 
			this.tbxSVDi.Location = new System.Drawing.Point(484, 68);
			this.tbxSVDi.Name = "tbxSVDi";
			this.tbxSVDi.ReadOnly = true;
			this.tbxSVDi.Size = new System.Drawing.Size(80, 20);
			this.tbxSVDi.TabIndex = 17;
			this.tbxSVDi.TabStop = false;
			// 
			// tbxSVDvdvp
			// 
			this.tbxSVDvdvp.Location = new System.Drawing.Point(572, 68);
			this.tbxSVDvdvp.Name = "tbxSVDvdvp";
			this.tbxSVDvdvp.ReadOnly = true;
			this.tbxSVDvdvp.Size = new System.Drawing.Size(70, 20);
			this.tbxSVDvdvp.TabIndex = 18;
			this.tbxSVDvdvp.TabStop = false;
			// 
			// tbxSVDlv
			// 
			this.tbxSVDlv.Location = new System.Drawing.Point(650, 68);
			this.tbxSVDlv.Name = "tbxSVDlv";
			this.tbxSVDlv.ReadOnly = true;
			this.tbxSVDlv.Size = new System.Drawing.Size(70, 20);
			this.tbxSVDlv.TabIndex = 19;
			this.tbxSVDlv.TabStop = false;
			// 
			// tbxSVDsv1
			// 
			this.tbxSVDsv1.Location = new System.Drawing.Point(12, 95);
			this.tbxSVDsv1.Name = "tbxSVDsv1";
			this.tbxSVDsv1.ReadOnly = true;
			this.tbxSVDsv1.Size = new System.Drawing.Size(64, 20);
			this.tbxSVDsv1.TabIndex = 20;
			this.tbxSVDsv1.TabStop = false;
			// 
			// tbxSVDamps1
			// 
			this.tbxSVDamps1.Location = new System.Drawing.Point(84, 95);
			this.tbxSVDamps1.Name = "tbxSVDamps1";
			this.tbxSVDamps1.Size = new System.Drawing.Size(70, 20);
			this.tbxSVDamps1.TabIndex = 21;
			this.tbxSVDamps1.Click += new System.EventHandler(this.tbxSVDamps1_Click);
			this.tbxSVDamps1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxSVDamps1_KeyPress);
			this.tbxSVDamps1.TextChanged += new System.EventHandler(this.tbxSVDamps1_TextChanged);
			// 
			// tbxSVDdfs1
			// 
			this.tbxSVDdfs1.Location = new System.Drawing.Point(162, 95);
			this.tbxSVDdfs1.Name = "tbxSVDdfs1";
			this.tbxSVDdfs1.Size = new System.Drawing.Size(70, 20);
			this.tbxSVDdfs1.TabIndex = 22;
			this.tbxSVDdfs1.Click += new System.EventHandler(this.tbxSVDdfs1_Click);
			this.tbxSVDdfs1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxSVDdfs1_KeyPress);
			this.tbxSVDdfs1.TextChanged += new System.EventHandler(this.tbxSVDdfs1_TextChanged);
			// 
			// cbxSVDcs1
			// 
			this.cbxSVDcs1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxSVDcs1.Location = new System.Drawing.Point(240, 95);
			this.cbxSVDcs1.Name = "cbxSVDcs1";
			this.cbxSVDcs1.Size = new System.Drawing.Size(70, 21);
			this.cbxSVDcs1.TabIndex = 23;
			this.cbxSVDcs1.SelectedIndexChanged += new System.EventHandler(this.cbxSVDcs1_SelectedIndexChanged);
			// 
			// tbxSVDa1
			// 
			this.tbxSVDa1.Location = new System.Drawing.Point(318, 95);
			this.tbxSVDa1.Name = "tbxSVDa1";
			this.tbxSVDa1.ReadOnly = true;
			this.tbxSVDa1.Size = new System.Drawing.Size(70, 20);
			this.tbxSVDa1.TabIndex = 24;
			this.tbxSVDa1.TabStop = false;
			// 
			// tbxSVDw1
			// 
			this.tbxSVDw1.Location = new System.Drawing.Point(396, 95);
			this.tbxSVDw1.Name = "tbxSVDw1";
			this.tbxSVDw1.ReadOnly = true;
			this.tbxSVDw1.Size = new System.Drawing.Size(80, 20);
			this.tbxSVDw1.TabIndex = 25;
			this.tbxSVDw1.TabStop = false;
			// 
			// tbxSVDi1
			// 
			this.tbxSVDi1.Location = new System.Drawing.Point(484, 95);
			this.tbxSVDi1.Name = "tbxSVDi1";
			this.tbxSVDi1.ReadOnly = true;
			this.tbxSVDi1.Size = new System.Drawing.Size(80, 20);
			this.tbxSVDi1.TabIndex = 26;
			this.tbxSVDi1.TabStop = false;
			// 
			// tbxSVDvdvp1
			// 
			this.tbxSVDvdvp1.Location = new System.Drawing.Point(572, 95);
			this.tbxSVDvdvp1.Name = "tbxSVDvdvp1";
			this.tbxSVDvdvp1.ReadOnly = true;
			this.tbxSVDvdvp1.Size = new System.Drawing.Size(70, 20);
			this.tbxSVDvdvp1.TabIndex = 27;
			this.tbxSVDvdvp1.TabStop = false;
			// 
			// tbxSVDlv1
			// 
			this.tbxSVDlv1.Location = new System.Drawing.Point(650, 95);
			this.tbxSVDlv1.Name = "tbxSVDlv1";
			this.tbxSVDlv1.ReadOnly = true;
			this.tbxSVDlv1.Size = new System.Drawing.Size(70, 20);
			this.tbxSVDlv1.TabIndex = 28;
			this.tbxSVDlv1.TabStop = false;
			// 
			// tbxSVDsv2
			// 
			this.tbxSVDsv2.Location = new System.Drawing.Point(12, 122);
			this.tbxSVDsv2.Name = "tbxSVDsv2";
			this.tbxSVDsv2.ReadOnly = true;
			this.tbxSVDsv2.Size = new System.Drawing.Size(64, 20);
			this.tbxSVDsv2.TabIndex = 29;
			this.tbxSVDsv2.TabStop = false;
			// 
			// tbxSVDamps2
			// 
			this.tbxSVDamps2.Location = new System.Drawing.Point(84, 122);
			this.tbxSVDamps2.Name = "tbxSVDamps2";
			this.tbxSVDamps2.Size = new System.Drawing.Size(70, 20);
			this.tbxSVDamps2.TabIndex = 30;
			this.tbxSVDamps2.Click += new System.EventHandler(this.tbxSVDamps2_Click);
			this.tbxSVDamps2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxSVDamps2_KeyPress);
			this.tbxSVDamps2.TextChanged += new System.EventHandler(this.tbxSVDamps2_TextChanged);
			// 
			// tbxSVDdfs2
			// 
			this.tbxSVDdfs2.Location = new System.Drawing.Point(162, 122);
			this.tbxSVDdfs2.Name = "tbxSVDdfs2";
			this.tbxSVDdfs2.Size = new System.Drawing.Size(70, 20);
			this.tbxSVDdfs2.TabIndex = 31;
			this.tbxSVDdfs2.Click += new System.EventHandler(this.tbxSVDdfs2_Click);
			this.tbxSVDdfs2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxSVDdfs2_KeyPress);
			this.tbxSVDdfs2.TextChanged += new System.EventHandler(this.tbxSVDdfs2_TextChanged);
			// 
			// cbxSVDcs2
			// 
			this.cbxSVDcs2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxSVDcs2.Location = new System.Drawing.Point(240, 122);
			this.cbxSVDcs2.Name = "cbxSVDcs2";
			this.cbxSVDcs2.Size = new System.Drawing.Size(70, 21);
			this.cbxSVDcs2.TabIndex = 32;
			this.cbxSVDcs2.SelectedIndexChanged += new System.EventHandler(this.cbxSVDcs2_SelectedIndexChanged);
			// 
			// tbxSVDa2
			// 
			this.tbxSVDa2.Location = new System.Drawing.Point(318, 122);
			this.tbxSVDa2.Name = "tbxSVDa2";
			this.tbxSVDa2.ReadOnly = true;
			this.tbxSVDa2.Size = new System.Drawing.Size(70, 20);
			this.tbxSVDa2.TabIndex = 33;
			this.tbxSVDa2.TabStop = false;
			// 
			// tbxSVDw2
			// 
			this.tbxSVDw2.Location = new System.Drawing.Point(396, 122);
			this.tbxSVDw2.Name = "tbxSVDw2";
			this.tbxSVDw2.ReadOnly = true;
			this.tbxSVDw2.Size = new System.Drawing.Size(80, 20);
			this.tbxSVDw2.TabIndex = 34;
			this.tbxSVDw2.TabStop = false;
			// 
			// tbxSVDi2
			// 
			this.tbxSVDi2.Location = new System.Drawing.Point(484, 122);
			this.tbxSVDi2.Name = "tbxSVDi2";
			this.tbxSVDi2.ReadOnly = true;
			this.tbxSVDi2.Size = new System.Drawing.Size(80, 20);
			this.tbxSVDi2.TabIndex = 35;
			this.tbxSVDi2.TabStop = false;
			// 
			// tbxSVDvdvp2
			// 
			this.tbxSVDvdvp2.Location = new System.Drawing.Point(572, 122);
			this.tbxSVDvdvp2.Name = "tbxSVDvdvp2";
			this.tbxSVDvdvp2.ReadOnly = true;
			this.tbxSVDvdvp2.Size = new System.Drawing.Size(70, 20);
			this.tbxSVDvdvp2.TabIndex = 36;
			this.tbxSVDvdvp2.TabStop = false;
			// 
			// tbxSVDlv2
			// 
			this.tbxSVDlv2.Location = new System.Drawing.Point(650, 122);
			this.tbxSVDlv2.Name = "tbxSVDlv2";
			this.tbxSVDlv2.ReadOnly = true;
			this.tbxSVDlv2.Size = new System.Drawing.Size(70, 20);
			this.tbxSVDlv2.TabIndex = 37;
			this.tbxSVDlv2.TabStop = false;
			// 
			// tbxSVDsv3
			// 
			this.tbxSVDsv3.Location = new System.Drawing.Point(12, 149);
			this.tbxSVDsv3.Name = "tbxSVDsv3";
			this.tbxSVDsv3.ReadOnly = true;
			this.tbxSVDsv3.Size = new System.Drawing.Size(64, 20);
			this.tbxSVDsv3.TabIndex = 38;
			this.tbxSVDsv3.TabStop = false;
			// 
			// tbxSVDamps3
			// 
			this.tbxSVDamps3.Location = new System.Drawing.Point(84, 149);
			this.tbxSVDamps3.Name = "tbxSVDamps3";
			this.tbxSVDamps3.Size = new System.Drawing.Size(70, 20);
			this.tbxSVDamps3.TabIndex = 39;
			this.tbxSVDamps3.Click += new System.EventHandler(this.tbxSVDamps3_Click);
			this.tbxSVDamps3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxSVDamps3_KeyPress);
			this.tbxSVDamps3.TextChanged += new System.EventHandler(this.tbxSVDamps3_TextChanged);
			// 
			// tbxSVDdfs3
			// 
			this.tbxSVDdfs3.Location = new System.Drawing.Point(162, 149);
			this.tbxSVDdfs3.Name = "tbxSVDdfs3";
			this.tbxSVDdfs3.Size = new System.Drawing.Size(70, 20);
			this.tbxSVDdfs3.TabIndex = 40;
			this.tbxSVDdfs3.Click += new System.EventHandler(this.tbxSVDdfs3_Click);
			this.tbxSVDdfs3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxSVDdfs3_KeyPress);
			this.tbxSVDdfs3.TextChanged += new System.EventHandler(this.tbxSVDdfs3_TextChanged);
			// 
			// cbxSVDcs3
			// 
			this.cbxSVDcs3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxSVDcs3.Location = new System.Drawing.Point(240, 149);
			this.cbxSVDcs3.Name = "cbxSVDcs3";
			this.cbxSVDcs3.Size = new System.Drawing.Size(70, 21);
			this.cbxSVDcs3.TabIndex = 41;
			this.cbxSVDcs3.SelectedIndexChanged += new System.EventHandler(this.cbxSVDcs3_SelectedIndexChanged);
			// 
			// tbxSVDa3
			// 
			this.tbxSVDa3.Location = new System.Drawing.Point(318, 149);
			this.tbxSVDa3.Name = "tbxSVDa3";
			this.tbxSVDa3.ReadOnly = true;
			this.tbxSVDa3.Size = new System.Drawing.Size(70, 20);
			this.tbxSVDa3.TabIndex = 42;
			this.tbxSVDa3.TabStop = false;
			// 
			// tbxSVDw3
			// 
			this.tbxSVDw3.Location = new System.Drawing.Point(396, 149);
			this.tbxSVDw3.Name = "tbxSVDw3";
			this.tbxSVDw3.ReadOnly = true;
			this.tbxSVDw3.Size = new System.Drawing.Size(80, 20);
			this.tbxSVDw3.TabIndex = 43;
			this.tbxSVDw3.TabStop = false;
			// 
			// tbxSVDi3
			// 
			this.tbxSVDi3.Location = new System.Drawing.Point(484, 149);
			this.tbxSVDi3.Name = "tbxSVDi3";
			this.tbxSVDi3.ReadOnly = true;
			this.tbxSVDi3.Size = new System.Drawing.Size(80, 20);
			this.tbxSVDi3.TabIndex = 44;
			this.tbxSVDi3.TabStop = false;
			// 
			// tbxSVDvdvp3
			// 
			this.tbxSVDvdvp3.Location = new System.Drawing.Point(572, 149);
			this.tbxSVDvdvp3.Name = "tbxSVDvdvp3";
			this.tbxSVDvdvp3.ReadOnly = true;
			this.tbxSVDvdvp3.Size = new System.Drawing.Size(70, 20);
			this.tbxSVDvdvp3.TabIndex = 45;
			this.tbxSVDvdvp3.TabStop = false;
			// 
			// tbxSVDlv3
			// 
			this.tbxSVDlv3.Location = new System.Drawing.Point(650, 149);
			this.tbxSVDlv3.Name = "tbxSVDlv3";
			this.tbxSVDlv3.ReadOnly = true;
			this.tbxSVDlv3.Size = new System.Drawing.Size(70, 20);
			this.tbxSVDlv3.TabIndex = 46;
			this.tbxSVDlv3.TabStop = false;
			// 
			// tbxSVDsv4
			// 
			this.tbxSVDsv4.Location = new System.Drawing.Point(12, 176);
			this.tbxSVDsv4.Name = "tbxSVDsv4";
			this.tbxSVDsv4.ReadOnly = true;
			this.tbxSVDsv4.Size = new System.Drawing.Size(64, 20);
			this.tbxSVDsv4.TabIndex = 47;
			this.tbxSVDsv4.TabStop = false;
			// 
			// tbxSVDamps4
			// 
			this.tbxSVDamps4.Location = new System.Drawing.Point(84, 176);
			this.tbxSVDamps4.Name = "tbxSVDamps4";
			this.tbxSVDamps4.Size = new System.Drawing.Size(70, 20);
			this.tbxSVDamps4.TabIndex = 48;
			this.tbxSVDamps4.Click += new System.EventHandler(this.tbxSVDamps4_Click);
			this.tbxSVDamps4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxSVDamps4_KeyPress);
			this.tbxSVDamps4.TextChanged += new System.EventHandler(this.tbxSVDamps4_TextChanged);
			// 
			// tbxSVDdfs4
			// 
			this.tbxSVDdfs4.Location = new System.Drawing.Point(162, 176);
			this.tbxSVDdfs4.Name = "tbxSVDdfs4";
			this.tbxSVDdfs4.Size = new System.Drawing.Size(70, 20);
			this.tbxSVDdfs4.TabIndex = 49;
			this.tbxSVDdfs4.Click += new System.EventHandler(this.tbxSVDdfs4_Click);
			this.tbxSVDdfs4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxSVDdfs4_KeyPress);
			this.tbxSVDdfs4.TextChanged += new System.EventHandler(this.tbxSVDdfs4_TextChanged);
			// 
			// cbxSVDcs4
			// 
			this.cbxSVDcs4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxSVDcs4.Location = new System.Drawing.Point(240, 176);
			this.cbxSVDcs4.Name = "cbxSVDcs4";
			this.cbxSVDcs4.Size = new System.Drawing.Size(70, 21);
			this.cbxSVDcs4.TabIndex = 50;
			this.cbxSVDcs4.SelectedIndexChanged += new System.EventHandler(this.cbxSVDcs4_SelectedIndexChanged);
			// 
			// tbxSVDa4
			// 
			this.tbxSVDa4.Location = new System.Drawing.Point(318, 176);
			this.tbxSVDa4.Name = "tbxSVDa4";
			this.tbxSVDa4.ReadOnly = true;
			this.tbxSVDa4.Size = new System.Drawing.Size(70, 20);
			this.tbxSVDa4.TabIndex = 51;
			this.tbxSVDa4.TabStop = false;
			// 
			// tbxSVDw4
			// 
			this.tbxSVDw4.Location = new System.Drawing.Point(396, 176);
			this.tbxSVDw4.Name = "tbxSVDw4";
			this.tbxSVDw4.ReadOnly = true;
			this.tbxSVDw4.Size = new System.Drawing.Size(80, 20);
			this.tbxSVDw4.TabIndex = 52;
			this.tbxSVDw4.TabStop = false;
			// 
			// tbxSVDi4
			// 
			this.tbxSVDi4.Location = new System.Drawing.Point(484, 176);
			this.tbxSVDi4.Name = "tbxSVDi4";
			this.tbxSVDi4.ReadOnly = true;
			this.tbxSVDi4.Size = new System.Drawing.Size(80, 20);
			this.tbxSVDi4.TabIndex = 53;
			this.tbxSVDi4.TabStop = false;
			// 
			// tbxSVDvdvp4
			// 
			this.tbxSVDvdvp4.Location = new System.Drawing.Point(572, 176);
			this.tbxSVDvdvp4.Name = "tbxSVDvdvp4";
			this.tbxSVDvdvp4.ReadOnly = true;
			this.tbxSVDvdvp4.Size = new System.Drawing.Size(70, 20);
			this.tbxSVDvdvp4.TabIndex = 54;
			this.tbxSVDvdvp4.TabStop = false;
			// 
			// tbxSVDlv4
			// 
			this.tbxSVDlv4.Location = new System.Drawing.Point(650, 176);
			this.tbxSVDlv4.Name = "tbxSVDlv4";
			this.tbxSVDlv4.ReadOnly = true;
			this.tbxSVDlv4.Size = new System.Drawing.Size(70, 20);
			this.tbxSVDlv4.TabIndex = 55;
			this.tbxSVDlv4.TabStop = false;
			// 
			// tbxSVDsv5
			// 
			this.tbxSVDsv5.Location = new System.Drawing.Point(12, 203);
			this.tbxSVDsv5.Name = "tbxSVDsv5";
			this.tbxSVDsv5.ReadOnly = true;
			this.tbxSVDsv5.Size = new System.Drawing.Size(64, 20);
			this.tbxSVDsv5.TabIndex = 56;
			this.tbxSVDsv5.TabStop = false;
			// 
			// tbxSVDamps5
			// 
			this.tbxSVDamps5.Location = new System.Drawing.Point(84, 203);
			this.tbxSVDamps5.Name = "tbxSVDamps5";
			this.tbxSVDamps5.Size = new System.Drawing.Size(70, 20);
			this.tbxSVDamps5.TabIndex = 57;
			this.tbxSVDamps5.Click += new System.EventHandler(this.tbxSVDamps5_Click);
			this.tbxSVDamps5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxSVDamps5_KeyPress);
			this.tbxSVDamps5.TextChanged += new System.EventHandler(this.tbxSVDamps5_TextChanged);
			// 
			// tbxSVDdfs5
			// 
			this.tbxSVDdfs5.Location = new System.Drawing.Point(162, 203);
			this.tbxSVDdfs5.Name = "tbxSVDdfs5";
			this.tbxSVDdfs5.Size = new System.Drawing.Size(70, 20);
			this.tbxSVDdfs5.TabIndex = 58;
			this.tbxSVDdfs5.Click += new System.EventHandler(this.tbxSVDdfs5_Click);
			this.tbxSVDdfs5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxSVDdfs5_KeyPress);
			this.tbxSVDdfs5.TextChanged += new System.EventHandler(this.tbxSVDdfs5_TextChanged);
			// 
			// cbxSVDcs5
			// 
			this.cbxSVDcs5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxSVDcs5.Location = new System.Drawing.Point(240, 203);
			this.cbxSVDcs5.Name = "cbxSVDcs5";
			this.cbxSVDcs5.Size = new System.Drawing.Size(70, 21);
			this.cbxSVDcs5.TabIndex = 59;
			this.cbxSVDcs5.SelectedIndexChanged += new System.EventHandler(this.cbxSVDcs5_SelectedIndexChanged);
			// 
			// tbxSVDa5
			// 
			this.tbxSVDa5.Location = new System.Drawing.Point(318, 203);
			this.tbxSVDa5.Name = "tbxSVDa5";
			this.tbxSVDa5.ReadOnly = true;
			this.tbxSVDa5.Size = new System.Drawing.Size(70, 20);
			this.tbxSVDa5.TabIndex = 60;
			this.tbxSVDa5.TabStop = false;
			// 
			// tbxSVDw5
			// 
			this.tbxSVDw5.Location = new System.Drawing.Point(396, 203);
			this.tbxSVDw5.Name = "tbxSVDw5";
			this.tbxSVDw5.ReadOnly = true;
			this.tbxSVDw5.Size = new System.Drawing.Size(80, 20);
			this.tbxSVDw5.TabIndex = 61;
			this.tbxSVDw5.TabStop = false;
			// 
			// tbxSVDi5
			// 
			this.tbxSVDi5.Location = new System.Drawing.Point(484, 203);
			this.tbxSVDi5.Name = "tbxSVDi5";
			this.tbxSVDi5.ReadOnly = true;
			this.tbxSVDi5.Size = new System.Drawing.Size(80, 20);
			this.tbxSVDi5.TabIndex = 62;
			this.tbxSVDi5.TabStop = false;
			// 
			// tbxSVDvdvp5
			// 
			this.tbxSVDvdvp5.Location = new System.Drawing.Point(572, 203);
			this.tbxSVDvdvp5.Name = "tbxSVDvdvp5";
			this.tbxSVDvdvp5.ReadOnly = true;
			this.tbxSVDvdvp5.Size = new System.Drawing.Size(70, 20);
			this.tbxSVDvdvp5.TabIndex = 63;
			this.tbxSVDvdvp5.TabStop = false;
			// 
			// tbxSVDlv5
			// 
			this.tbxSVDlv5.Location = new System.Drawing.Point(650, 203);
			this.tbxSVDlv5.Name = "tbxSVDlv5";
			this.tbxSVDlv5.ReadOnly = true;
			this.tbxSVDlv5.Size = new System.Drawing.Size(70, 20);
			this.tbxSVDlv5.TabIndex = 64;
			this.tbxSVDlv5.TabStop = false;
			// 
			// tbxSVDsv6
			// 
			this.tbxSVDsv6.Location = new System.Drawing.Point(12, 230);
			this.tbxSVDsv6.Name = "tbxSVDsv6";
			this.tbxSVDsv6.ReadOnly = true;
			this.tbxSVDsv6.Size = new System.Drawing.Size(64, 20);
			this.tbxSVDsv6.TabIndex = 65;
			this.tbxSVDsv6.TabStop = false;
			// 
			// tbxSVDamps6
			// 
			this.tbxSVDamps6.Location = new System.Drawing.Point(84, 230);
			this.tbxSVDamps6.Name = "tbxSVDamps6";
			this.tbxSVDamps6.Size = new System.Drawing.Size(70, 20);
			this.tbxSVDamps6.TabIndex = 66;
			this.tbxSVDamps6.Click += new System.EventHandler(this.tbxSVDamps6_Click);
			this.tbxSVDamps6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxSVDamps6_KeyPress);
			this.tbxSVDamps6.TextChanged += new System.EventHandler(this.tbxSVDamps6_TextChanged);
			// 
			// tbxSVDdfs6
			// 
			this.tbxSVDdfs6.Location = new System.Drawing.Point(162, 230);
			this.tbxSVDdfs6.Name = "tbxSVDdfs6";
			this.tbxSVDdfs6.Size = new System.Drawing.Size(70, 20);
			this.tbxSVDdfs6.TabIndex = 67;
			this.tbxSVDdfs6.Click += new System.EventHandler(this.tbxSVDdfs6_Click);
			this.tbxSVDdfs6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxSVDdfs6_KeyPress);
			this.tbxSVDdfs6.TextChanged += new System.EventHandler(this.tbxSVDdfs6_TextChanged);
			// 
			// cbxSVDcs6
			// 
			this.cbxSVDcs6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxSVDcs6.Location = new System.Drawing.Point(240, 230);
			this.cbxSVDcs6.Name = "cbxSVDcs6";
			this.cbxSVDcs6.Size = new System.Drawing.Size(70, 21);
			this.cbxSVDcs6.TabIndex = 68;
			this.cbxSVDcs6.SelectedIndexChanged += new System.EventHandler(this.cbxSVDcs6_SelectedIndexChanged);
			// 
			// tbxSVDa6
			// 
			this.tbxSVDa6.Location = new System.Drawing.Point(318, 230);
			this.tbxSVDa6.Name = "tbxSVDa6";
			this.tbxSVDa6.ReadOnly = true;
			this.tbxSVDa6.Size = new System.Drawing.Size(70, 20);
			this.tbxSVDa6.TabIndex = 69;
			this.tbxSVDa6.TabStop = false;
			// 
			// tbxSVDw6
			// 
			this.tbxSVDw6.Location = new System.Drawing.Point(396, 230);
			this.tbxSVDw6.Name = "tbxSVDw6";
			this.tbxSVDw6.ReadOnly = true;
			this.tbxSVDw6.Size = new System.Drawing.Size(80, 20);
			this.tbxSVDw6.TabIndex = 70;
			this.tbxSVDw6.TabStop = false;
			// 
			// tbxSVDi6
			// 
			this.tbxSVDi6.Location = new System.Drawing.Point(484, 230);
			this.tbxSVDi6.Name = "tbxSVDi6";
			this.tbxSVDi6.ReadOnly = true;
			this.tbxSVDi6.Size = new System.Drawing.Size(80, 20);
			this.tbxSVDi6.TabIndex = 71;
			this.tbxSVDi6.TabStop = false;
			// 
			// tbxSVDvdvp6
			// 
			this.tbxSVDvdvp6.Location = new System.Drawing.Point(572, 230);
			this.tbxSVDvdvp6.Name = "tbxSVDvdvp6";
			this.tbxSVDvdvp6.ReadOnly = true;
			this.tbxSVDvdvp6.Size = new System.Drawing.Size(70, 20);
			this.tbxSVDvdvp6.TabIndex = 72;
			this.tbxSVDvdvp6.TabStop = false;
			// 
			// tbxSVDlv6
			// 
			this.tbxSVDlv6.Location = new System.Drawing.Point(650, 230);
			this.tbxSVDlv6.Name = "tbxSVDlv6";
			this.tbxSVDlv6.ReadOnly = true;
			this.tbxSVDlv6.Size = new System.Drawing.Size(70, 20);
			this.tbxSVDlv6.TabIndex = 73;
			this.tbxSVDlv6.TabStop = false;
			// 
			// gbxSVDtotalCircuit
			// 
			this.gbxSVDtotalCircuit.Controls.Add(this.lblSVDvdvl);
			this.gbxSVDtotalCircuit.Controls.Add(this.lblSVDvdv);
			this.gbxSVDtotalCircuit.Controls.Add(this.lblSVDvdpl);
			this.gbxSVDtotalCircuit.Controls.Add(this.lblSVDvdp);
			this.gbxSVDtotalCircuit.Controls.Add(this.lblSVDcil);
			this.gbxSVDtotalCircuit.Controls.Add(this.lblSVDci);
			this.gbxSVDtotalCircuit.Controls.Add(this.lblSVDnoATCF);
			this.gbxSVDtotalCircuit.Location = new System.Drawing.Point(10, 412);
			this.gbxSVDtotalCircuit.Name = "gbxSVDtotalCircuit";
			this.gbxSVDtotalCircuit.Size = new System.Drawing.Size(400, 110);
			this.gbxSVDtotalCircuit.TabIndex = 3;
			this.gbxSVDtotalCircuit.Text = "Total Circuit";
			// 
			// lblSVDvdvl
			// 
			this.lblSVDvdvl.Location = new System.Drawing.Point(12, 22);
			this.lblSVDvdvl.Name = "lblSVDvdvl";
			this.lblSVDvdvl.Size = new System.Drawing.Size(150, 20);
			this.lblSVDvdvl.TabIndex = 0;
			this.lblSVDvdvl.Text = "Voltage Drop:";
			// 
			// lblSVDvdv
			// 
			this.lblSVDvdv.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSVDvdv.Location = new System.Drawing.Point(165, 22);
			this.lblSVDvdv.Name = "lblSVDvdv";
			this.lblSVDvdv.Size = new System.Drawing.Size(220, 20);
			this.lblSVDvdv.TabIndex = 1;
			// 
			// lblSVDvdpl
			// 
			this.lblSVDvdpl.Location = new System.Drawing.Point(12, 50);
			this.lblSVDvdpl.Name = "lblSVDvdpl";
			this.lblSVDvdpl.Size = new System.Drawing.Size(150, 20);
			this.lblSVDvdpl.TabIndex = 2;
			this.lblSVDvdpl.Text = "Percent Drop:";
			// 
			// lblSVDvdp
			// 
			this.lblSVDvdp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSVDvdp.Location = new System.Drawing.Point(165, 50);
			this.lblSVDvdp.Name = "lblSVDvdp";
			this.lblSVDvdp.Size = new System.Drawing.Size(220, 20);
			this.lblSVDvdp.TabIndex = 3;
			// 
			// lblSVDcil
			// 
			this.lblSVDcil.Location = new System.Drawing.Point(12, 78);
			this.lblSVDcil.Name = "lblSVDcil";
			this.lblSVDcil.Size = new System.Drawing.Size(150, 20);
			this.lblSVDcil.TabIndex = 4;
			this.lblSVDcil.Text = "Circuit Impedance:";
			// 
			// lblSVDci
			// 
			this.lblSVDci.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSVDci.Location = new System.Drawing.Point(165, 78);
			this.lblSVDci.Name = "lblSVDci";
			this.lblSVDci.Size = new System.Drawing.Size(220, 20);
			this.lblSVDci.TabIndex = 5;
			// 
			// lblSVDnoATCF
			// 
			this.lblSVDnoATCF.ForeColor = System.Drawing.Color.Red;
			this.lblSVDnoATCF.Location = new System.Drawing.Point(165, 78);
			this.lblSVDnoATCF.Name = "lblSVDnoATCF";
			this.lblSVDnoATCF.Size = new System.Drawing.Size(225, 30);
			this.lblSVDnoATCF.TabIndex = 6;
			this.lblSVDnoATCF.Text = "No ampacity correction factor at these temperatures.";
			this.lblSVDnoATCF.Visible = false;
			// 
			// lblSVDvdEcv
			// 
			this.lblSVDvdEcv.ForeColor = System.Drawing.Color.Red;
			this.lblSVDvdEcv.Location = new System.Drawing.Point(420, 420);
			this.lblSVDvdEcv.Name = "lblSVDvdEcv";
			this.lblSVDvdEcv.Size = new System.Drawing.Size(320, 36);
			this.lblSVDvdEcv.TabIndex = 4;
			this.lblSVDvdEcv.Text = "The voltage drop exceeds the supply voltage.";
			this.lblSVDvdEcv.Visible = false;
			// 
			// lblSVDcaNote
			// 
			this.lblSVDcaNote.ForeColor = System.Drawing.Color.Red;
			this.lblSVDcaNote.Location = new System.Drawing.Point(420, 460);
			this.lblSVDcaNote.Name = "lblSVDcaNote";
			this.lblSVDcaNote.Size = new System.Drawing.Size(320, 36);
			this.lblSVDcaNote.TabIndex = 5;
			this.lblSVDcaNote.Text = "The load exceeds the conductor's capacity.";
			this.lblSVDcaNote.Visible = false;
			// 
			// frmVD
			// 
			this.ClientSize = new System.Drawing.Size(760, 560);
			this.Controls.Add(this.tclVD);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "frmVD";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Voltage Drop";
			this.Load += new System.EventHandler(this.frmVD_Load);
			this.gbxSVDtotalCircuit.ResumeLayout(false);
			this.gbxSVDSegments.ResumeLayout(false);
			this.gbxSVDcircuit.ResumeLayout(false);
			this.pnlSVD.ResumeLayout(false);
			this.gbxIoutput.ResumeLayout(false);
			this.gbxIinput.ResumeLayout(false);
			this.pnlI.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nudLcpp)).EndInit();
			this.gbxLvd.ResumeLayout(false);
			this.gbxLoutput.ResumeLayout(false);
			this.gbxLinput.ResumeLayout(false);
			this.pnlL.ResumeLayout(false);
			this.gbxMWSvd.ResumeLayout(false);
			this.gbxMWSoutput.ResumeLayout(false);
			this.gbxMWSinput.ResumeLayout(false);
			this.pnlMWS.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nudMLcpp)).EndInit();
			this.gbxMLvd.ResumeLayout(false);
			this.gbxMLoutput.ResumeLayout(false);
			this.gbxMLinput.ResumeLayout(false);
			this.pnlML.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nudVDcpp)).EndInit();
			this.gbxVDoutput.ResumeLayout(false);
			this.gbxVDinput.ResumeLayout(false);
			this.pnlC.ResumeLayout(false);
			this.pnlHelp.ResumeLayout(false);
			this.tabHelp.ResumeLayout(false);
			this.tabImpedance.ResumeLayout(false);
			this.tabSegmented.ResumeLayout(false);
			this.tabMaxLoad.ResumeLayout(false);
			this.tabMinWireSize.ResumeLayout(false);
			this.tabMaxLength.ResumeLayout(false);
			this.tabVoltageDrop.ResumeLayout(false);
			this.tabWelcome.ResumeLayout(false);
			this.tclVD.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
