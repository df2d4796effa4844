using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Reflection;
using System.Web;
using System.Web.Services;
using Manco.Licensing;

namespace VoltageDrop
{
	[LicenseProvider(typeof(Manco.Licensing.LicenseProvider))]
	public partial class frmVD : System.Windows.Forms.Form, ILicenseKeyProvider
	{
        /// <summary>
        /// Set once in the constructor from LicenseManager.Validate, then given the calling and
        /// executing assemblies; it stays null only if validation throws before the assignment.
        /// </summary>
        private Manco.Licensing.License license;
        #region Options
        /// <summary>
        /// Five fixed-size tables of doubles, allocated with the form and holding 0.0 in every cell
        /// until written: 36x4 here, then 21x8, 30x6, 10x3 and 21x6. Each is indexed [row, column],
        /// and any index past those bounds throws IndexOutOfRangeException.
        /// </summary>
        private double[,] t8 = new double[36, 4];
        private double[,] t9 = new double[21, 8];
        private double[,] t31016 = new double[30, 6];
        private double[,] t31016atc = new double[10, 3];
        private double[,] tEFFz = new double[21, 6];
        #region Voltage Drop
        /// <summary>
        /// Fields without an initializer start at 0.0, and vdCS starts as null, so code that reads
        /// them before a calculation has stored a value gets those defaults rather than an error.
        /// </summary>
        double vdE;
        double vdK;
        double vdZ;
        double vdZ2;
        double vdX;
        double vdCM;
        double vdP;
        double vdCI;
        double vdZE;
        string vdCS;
        /// <summary>
        /// Starts at 50.0. The maximum-length group's mlDFS has no initializer and starts at 0.0,
        /// so the tabs do not share starting values here.
        /// </summary>
        double vdDFS = 50.0;
        /// <summary>
        /// An int selector starting at 1, unlike the double fields around it; each tab keeps its
        /// own copy (mlSource, mwsSource, lSource, svdSource, iSource), so changing one tab's
        /// selection leaves the others at their own values.
        /// </summary>
        private int vdSource = 1;
        private double vdVolts = 120.0;
        private double vdAmps = 16.0;
        private double vdPF = 85.0;
        private double vdAT = 30.0;
        private double vdOT = 75.0;
        private double vdCPP = 1.0;
        /// <summary>
        /// The same coefficient, .00323, is copied into mlR2alfa, lR2alfa, svdR2alfa, iR2alfa and
        /// mwsALPHAcu, while mwsALPHAal holds .0033. A change to one copy does not reach the
        /// others.
        /// </summary>
        private double vdR2alfa = .00323;
        private double vdCA = 25.0;
        private double vdATCF = 1.0;
        #endregion
        #region Maximum Length
        /// <summary>
        /// Starts at 3.0, whereas vdE in the voltage drop group has no initializer and starts at
        /// 0.0.
        /// </summary>
        double mlE = 3.0;
        double mlK;
        double mlZ;
        double mlZ2;
        double mlX;
        double mlCM;
        double mlCI;
        double mlZE;
        string mlCS;
        /// <summary>
        /// No initializer, so it reads 0.0 until assigned, unlike vdDFS, mwsDFS, lDFS and iDFS,
        /// which all start at 50.0.
        /// </summary>
        double mlDFS;
        private int mlSource = 1;
        /// <summary>
        /// An int that starts at 2, the same start value as mwsVDvp and lVDvp; the segmented group
        /// uses separate int selectors, svdAWselect and svdVPselect, which start at 1.
        /// </summary>
        private int mlVDvp = 2;
        private double mlVolts = 120.0;
        private double mlAmps = 16.0;
        private double mlPF = 85.0;
        private double mlAT = 30.0;
        private double mlOT = 75.0;
        private double mlCPP = 1.0;
        private double mlR2alfa = .00323;
        private double mlCA = 25.0;
        private double mlATCF = 1.0;
        #endregion
        #region Minimum Wire Size
        /// <summary>
        /// The string fields of this group (mwsCS, mwsMWSvd, mwsMWSca, mwsMWS) start as null, and
        /// the int compare fields start at 0.
        /// </summary>
        string mwsCS;
        double mwsCLt31016Factor;
        double mwsCLampsFactor;
        string mwsMWSvd;
        int mwsVDcompare;
        string mwsMWSca;
        int mwsCAcompare;
        string mwsMWS;
        double mwsCM;
        double mwsCMR;
        double mwsCI;
        /// <summary>
        /// One double per size name, 28 in all, from mws14amps to mws2000amps. Names such as
        /// mws1Oamps contain the letter O, not a zero, so mws1Oamps and mws10amps are two distinct
        /// fields.
        /// </summary>
        double mws14amps;
        double mws12amps;
        double mws10amps;
        double mws8amps;
        double mws6amps;
        double mws4amps;
        double mws3amps;
        double mws2amps;
        double mws1amps;
        double mws1Oamps;
        double mws2Oamps;
        double mws3Oamps;
        double mws4Oamps;
        double mws250amps;
        double mws300amps;
        double mws350amps;
        double mws400amps;
        double mws500amps;
        double mws600amps;
        double mws700amps;
        double mws750amps;
        double mws800amps;
        double mws900amps;
        double mws1000amps;
        double mws1250amps;
        double mws1500amps;
        double mws1750amps;
        double mws2000amps;
        double mwsMaxPCamps;
        double mwsMaxPCcm;
        /// <summary>
        /// These 19 fields start at the O-named sizes (mws1OnumPC) and run to mws2000numPC, with
        /// none for sizes 14 through 1; the numPCca set below has the same 19 names with a ca
        /// suffix.
        /// </summary>
        double mws1OnumPC;
        double mws2OnumPC;
        double mws3OnumPC;
        double mws4OnumPC;
        double mws250numPC;
        double mws300numPC;
        double mws350numPC;
        double mws400numPC;
        double mws500numPC;
        double mws600numPC;
        double mws700numPC;
        double mws750numPC;
        double mws800numPC;
        double mws900numPC;
        double mws1000numPC;
        double mws1250numPC;
        double mws1500numPC;
        double mws1750numPC;
        double mws2000numPC;
        double mws1OnumPCca;
        double mws2OnumPCca;
        double mws3OnumPCca;
        double mws4OnumPCca;
        double mws250numPCca;
        double mws300numPCca;
        double mws350numPCca;
        double mws400numPCca;
        double mws500numPCca;
        double mws600numPCca;
        double mws700numPCca;
        double mws750numPCca;
        double mws800numPCca;
        double mws900numPCca;
        double mws1000numPCca;
        double mws1250numPCca;
        double mws1500numPCca;
        double mws1750numPCca;
        double mws2000numPCca;
        double mwsCPP;
        /// <summary>
        /// A second 28-field set in the same size order as the amps fields, from mwsK14 to
        /// mwsK2000, every one starting at 0.0.
        /// </summary>
        double mwsK14;
        double mwsK12;
        double mwsK10;
        double mwsK8;
        double mwsK6;
        double mwsK4;
        double mwsK3;
        double mwsK2;
        double mwsK1;
        double mwsK1O;
        double mwsK2O;
        double mwsK3O;
        double mwsK4O;
        double mwsK250;
        double mwsK300;
        double mwsK350;
        double mwsK400;
        double mwsK500;
        double mwsK600;
        double mwsK700;
        double mwsK750;
        double mwsK800;
        double mwsK900;
        double mwsK1000;
        double mwsK1250;
        double mwsK1500;
        double mwsK1750;
        double mwsK2000;
        /// <summary>
        /// The 28 size fields of this set are ints, not doubles, so storing a double result in them
        /// needs an explicit cast, which truncates toward zero: (int)123.9 stores 123.
        /// </summary>
        int mwsCMt14;
        int mwsCMt12;
        int mwsCMt10;
        int mwsCMt8;
        int mwsCMt6;
        int mwsCMt4;
        int mwsCMt3;
        int mwsCMt2;
        int mwsCMt1;
        int mwsCMt1O;
        int mwsCMt2O;
        int mwsCMt3O;
        int mwsCMt4O;
        int mwsCMt250;
        int mwsCMt300;
        int mwsCMt350;
        int mwsCMt400;
        int mwsCMt500;
        int mwsCMt600;
        int mwsCMt700;
        int mwsCMt750;
        int mwsCMt800;
        int mwsCMt900;
        int mwsCMt1000;
        int mwsCMt1250;
        int mwsCMt1500;
        int mwsCMt1750;
        int mwsCMt2000;
        /// <summary>
        /// Start values for the minimum-wire-size tab: mwsDFS 50.0, mwsE 3.0, mwsVolts 120.0,
        /// mwsAmps 16.0 and so on. These hold only until the tab's inputs overwrite them.
        /// </summary>
        double mwsDFS = 50.0;
        private int mwsSource = 1;
        private int mwsVDvp = 2;
        private double mwsVolts = 120.0;
        private double mwsAmps = 16.0;
        private double mwsPF = 85.0;
        private double mwsAT = 30.0;
        private double mwsOT = 75.0;
        private double mwsE = 3.0;
        private double mwsATCF = 1.0;
        /// <summary>
        /// Two separate coefficients, .00323 and .0033, side by side, where the other tabs each
        /// keep a single R2alfa field.
        /// </summary>
        private double mwsALPHAcu = .00323;
        private double mwsALPHAal = .0033;
        #endregion
        #region Load
        /// <summary>
        /// No initializer, so 0.0 until assigned; this group has no separate amps input default,
        /// unlike vdAmps, mlAmps and mwsAmps, which start at 16.0.
        /// </summary>
        double lAmps;
        /// <summary>
        /// Starts at 3.0, the same start value as mlE and mwsE.
        /// </summary>
        double lE = 3.0;
        double lK;
        double lZ;
        double lZ2;
        double lX;
        double lCM;
        double lCI;
        double lZE;
        string lCS;
        double lDFS = 50.0;
        private int lSource = 1;
        private int lVDvp = 2;
        private double lVolts = 120.0;
        private double lPF = 85.0;
        private double lAT = 30.0;
        private double lOT = 75.0;
        private double lCPP = 1.0;
        private double lR2alfa = .00323;
        private double lCA = 25.0;
        private double lATCF = 1.0;
        #endregion
        #region Segmented Voltage Drop
        /// <summary>
        /// Running totals for the segmented tab; as plain double fields they start at 0.0 and keep
        /// whatever a previous calculation left in them until they are reassigned.
        /// </summary>
        double svdEtotal;
        double svdCItotal;
        /// <summary>
        /// svdAmps and svdAmps1 through svdAmps6 give one value per segment plus an unsuffixed one,
        /// matching the tbxSVDamps and tbxSVDamps1 to tbxSVDamps6 boxes; svdA and svdW follow the
        /// same seven-field pattern.
        /// </summary>
        double svdAmps;
        double svdAmps1;
        double svdAmps2;
        double svdAmps3;
        double svdAmps4;
        double svdAmps5;
        double svdAmps6;
        double svdA;
        double svdA1;
        double svdA2;
        double svdA3;
        double svdA4;
        double svdA5;
        double svdA6;
        double svdW;
        double svdW1;
        double svdW2;
        double svdW3;
        double svdW4;
        double svdW5;
        double svdW6;

        /// <summary>
        /// The unsuffixed fields here mirror each numbered segment set below field for field, and
        /// all start at 0.0, with svdCS starting as null.
        /// </summary>
        double svdDFS;
        double svdE;
        double svdK;
        double svdZ;
        double svdZ2;
        double svdX;
        double svdCM;
        double svdP;
        double svdCI;
        double svdZE;
        double svdCA;
        string svdCS;
        double svdSegsv;
        double svdSeglv;
        double svdVDVP;
        double svdR2alfa = .00323;
        int svdSource = 1;
        double svdVolts = 120.0;
        double svdPF = 85.0;
        double svdAT = 30.0;
        double svdOT = 75.0;
        double svdATCF = 1.0; // overall system adjustment factor
        /// <summary>
        /// Two int selectors that both start at 1.
        /// </summary>
        int svdAWselect = 1;
        int svdVPselect = 1;

        /// <summary>
        /// Each segment set opens with a bool that starts as false, followed by the same list of
        /// doubles and one string, and ends with its own adjustment factor starting at 1.0.
        /// </summary>
        bool svdL1;
        double svdDFS1;
        double svdE1;
        double svdK1;
        double svdZ1;
        double svdZ21;
        double svdX1;
        double svdCM1;
        double svdP1;
        double svdCI1;
        double svdZE1;
        double svdCA1;
        string svdCS1;
        double svdSeg1sv;
        double svdSeg1lv;
        double svdVDVP1;
        double svdATCF1 = 1.0; // individual adjustment factor

        bool svdL2;
        double svdDFS2;
        double svdE2;
        double svdK2;
        /// <summary>
        /// Segment 2's counterpart of svdZ1 is named svdZ2a, because svdZ2 is already the
        /// unsuffixed field above; svdZ22 is segment 2's counterpart of svdZ21. Edits to segment 2
        /// must use these names.
        /// </summary>
        double svdZ2a;
        double svdZ22;
        double svdX2;
        double svdCM2;
        double svdP2;
        double svdCI2;
        double svdZE2;
        double svdCA2;
        string svdCS2;
        double svdSeg2sv;
        double svdSeg2lv;
        double svdVDVP2;
        double svdATCF2 = 1.0;

        bool svdL3;
        double svdDFS3;
        double svdE3;
        double svdK3;
        double svdZ3;
        double svdZ23;
        double svdX3;
        double svdCM3;
        double svdP3;
        double svdCI3;
        double svdZE3;
        double svdCA3;
        string svdCS3;
        double svdSeg3sv;
        double svdSeg3lv;
        double svdVDVP3;
        double svdATCF3 = 1.0;

        bool svdL4;
        double svdDFS4;
        double svdE4;
        double svdK4;
        double svdZ4;
        double svdZ24;
        double svdX4;
        double svdCM4;
        double svdP4;
        double svdCI4;
        double svdZE4;
        double svdCA4;
        string svdCS4;
        double svdSeg4sv;
        double svdSeg4lv;
        double svdVDVP4;
        double svdATCF4 = 1.0;

        bool svdL5;
        double svdDFS5;
        double svdE5;
        double svdK5;
        double svdZ5;
        double svdZ25;
        double svdX5;
        double svdCM5;
        double svdP5;
        double svdCI5;
        double svdZE5;
        double svdCA5;
        string svdCS5;
        double svdSeg5sv;
        double svdSeg5lv;
        double svdVDVP5;
        double svdATCF5 = 1.0;

        bool svdL6;
        double svdDFS6;
        double svdE6;
        double svdK6;
        double svdZ6;
        double svdZ26;
        double svdX6;
        double svdCM6;
        double svdP6;
        double svdCI6;
        double svdZE6;
        double svdCA6;
        string svdCS6;
        double svdSeg6sv;
        double svdSeg6lv;
        double svdVDVP6;
        double svdATCF6 = 1.0;

        bool svdL7;
        #endregion
        #region Impedance
        /// <summary>
        /// Impedance fields with no initializer start at 0.0, and iCS starts as null.
        /// </summary>
        double iZ;
        double iX;
        double iCM;
        double iRR;
        double iXR;
        double iZR;
        double iR2;
        double iZE;
        string iCS;

        /// <summary>
        /// Start values for the impedance tab: 85.0, 75.0, 50.0, selector 1 and coefficient .00323,
        /// the same values the other tabs start with for their own copies.
        /// </summary>
        double iPF = 85.0;
        double iOT = 75.0;
        double iDFS = 50.0;
        int iSource = 1;
        double iR2alfa = .00323;
        #endregion
        #endregion

        #region Windows Controls
#pragma warning disable 1591
		/// <summary>
		/// Every control field below stays null until InitializeComponent runs at the end of the
		/// constructor, so nothing may read them earlier in construction.
		/// </summary>
		private System.Windows.Forms.TabControl tclVD;
		private System.Windows.Forms.TabPage tabWelcome;
		private System.Windows.Forms.TabPage tabSegmented;
		private System.Windows.Forms.Label lblWelcomeNote;
		private System.Windows.Forms.Label lblVoltageDrop;
		private System.Windows.Forms.LinkLabel llbDisclaimer;
		private System.Windows.Forms.Label lblCopyright;
		private System.Windows.Forms.TabPage tabVoltageDrop;
		private System.Windows.Forms.TabPage tabMaxLength;
		private System.Windows.Forms.TabPage tabMinWireSize;
		private System.Windows.Forms.TabPage tabImpedance;
		private System.Windows.Forms.TabPage tabHelp;
		private System.Windows.Forms.Button btnHelp;
		private System.Windows.Forms.Panel pnlHelp;
        private System.Windows.Forms.Label lblIndex1;
        private System.Windows.Forms.Label lblIndex;
		private System.Windows.Forms.LinkLabel llbSupport;
		private System.Windows.Forms.Label lblFeedback1;
		private System.Windows.Forms.LinkLabel llbFeedback;
		private System.Windows.Forms.Label lblSupport1;
		private System.Windows.Forms.Label lblSupport;
		private System.Windows.Forms.Label lblFeedback;
		#region Voltage Drop
		private System.Windows.Forms.Panel pnlC;
		private System.Windows.Forms.GroupBox gbxVDoutput;
		private System.Windows.Forms.Label lblVDvdp;
		private System.Windows.Forms.Label lblVDvdv;
		private System.Windows.Forms.GroupBox gbxVDinput;
		private System.Windows.Forms.RadioButton rdoVDdc;
		private System.Windows.Forms.TextBox tbxVDat;
		private System.Windows.Forms.Label lblVDat;
		private System.Windows.Forms.Label lblVDamps;
		private System.Windows.Forms.TextBox tbxVDamps;
		private System.Windows.Forms.RadioButton rdoVD3p;
		private System.Windows.Forms.Label lblVDvolts;
		private System.Windows.Forms.RadioButton rdoVD1p;
		private System.Windows.Forms.TextBox tbxVDvolts;
		private System.Windows.Forms.TextBox tbxVDpf;
		private System.Windows.Forms.Label lblVDpf;
		private System.Windows.Forms.Label lblVD;
		private System.Windows.Forms.TextBox tbxVDdfs;
		private System.Windows.Forms.Label lblVDdfs;
		private System.Windows.Forms.TextBox tbxVDot;
		private System.Windows.Forms.Label lblVDot;
		private System.Windows.Forms.Label lblVDcpp;
		private System.Windows.Forms.NumericUpDown nudVDcpp;
		private System.Windows.Forms.ComboBox cbxVDcs;
		private System.Windows.Forms.Label lblVDcs;
		private System.Windows.Forms.Label lblVDvdpl;
		private System.Windows.Forms.Label lblVDvdvl;
		private System.Windows.Forms.Label lblVDci;
		private System.Windows.Forms.Label lblVDcil;
		private System.Windows.Forms.ComboBox cbxVDconduitM;
		private System.Windows.Forms.Label lblVDconduitM;
		private System.Windows.Forms.ComboBox cbxVDconductorM;
		private System.Windows.Forms.Label lblVDconductorM;
		private System.Windows.Forms.Label lblVDpc;
		private System.Windows.Forms.Label lblVDcaNote;
		private System.Windows.Forms.Label lblVDnoATCF;
		#endregion
		#region Maximum Length
		private System.Windows.Forms.Panel pnlML;
		private System.Windows.Forms.GroupBox gbxMLoutput;
		private System.Windows.Forms.Label lblMLcil;
		private System.Windows.Forms.Label lblMLdfsl;
		private System.Windows.Forms.Label lblMLci;
		private System.Windows.Forms.Label lblMLdfs;
		private System.Windows.Forms.Label lblMLnoATCF;
		private System.Windows.Forms.GroupBox gbxMLinput;
		private System.Windows.Forms.Label lblMLcaNote;
		private System.Windows.Forms.Label lblMLpc;
		private System.Windows.Forms.ComboBox cbxMLconductorM;
		private System.Windows.Forms.Label lblMLconductorM;
		private System.Windows.Forms.ComboBox cbxMLconduitM;
		private System.Windows.Forms.Label lblMLconduitM;
		private System.Windows.Forms.Label lblMLcpp;
		private System.Windows.Forms.NumericUpDown nudMLcpp;
		private System.Windows.Forms.ComboBox cbxMLcs;
		private System.Windows.Forms.Label lblMLcs;
		private System.Windows.Forms.TextBox tbxMLvd;
		private System.Windows.Forms.TextBox tbxMLot;
		private System.Windows.Forms.Label lblMLot;
		private System.Windows.Forms.RadioButton rdoMLdc;
		private System.Windows.Forms.TextBox tbxMLat;
		private System.Windows.Forms.Label lblMLat;
		private System.Windows.Forms.Label lblMLamps;
		private System.Windows.Forms.TextBox tbxMLamps;
		private System.Windows.Forms.RadioButton rdoML3p;
		private System.Windows.Forms.Label lblMLvolts;
		private System.Windows.Forms.RadioButton rdoML1p;
		private System.Windows.Forms.TextBox tbxMLvolts;
		private System.Windows.Forms.TextBox tbxMLpf;
		private System.Windows.Forms.Label lblMLpf;
		private System.Windows.Forms.Label lblML;
        private System.Windows.Forms.Label lblVDdfsNote;
		private System.Windows.Forms.GroupBox gbxMLvd;
		private System.Windows.Forms.RadioButton rdoMLvdP;
		private System.Windows.Forms.RadioButton rdoMLvdV;
		#endregion
		#region Minimum Wire Size
		private System.Windows.Forms.Panel pnlMWS;
		private System.Windows.Forms.GroupBox gbxMWSoutput;
		private System.Windows.Forms.Label lblMWScil;
		private System.Windows.Forms.Label lblMWScsl;
		private System.Windows.Forms.Label lblMWSci;
		private System.Windows.Forms.Label lblMWScpp;
		private System.Windows.Forms.Label lblMWSnoATCF;
		private System.Windows.Forms.GroupBox gbxMWSinput;
		private System.Windows.Forms.GroupBox gbxMWSvd;
		private System.Windows.Forms.RadioButton rdoMWSvdP;
		private System.Windows.Forms.RadioButton rdoMWSvdV;
        private System.Windows.Forms.Label lblMWSotNote;
		private System.Windows.Forms.ComboBox cbxMWSconductorM;
		private System.Windows.Forms.Label lblMWSconductorM;
		private System.Windows.Forms.ComboBox cbxMWSconduitM;
		private System.Windows.Forms.Label lblMWSconduitM;
		private System.Windows.Forms.ComboBox cbxMWScsM;
		private System.Windows.Forms.Label lblMWScsM;
		private System.Windows.Forms.TextBox tbxMWSvd;
		private System.Windows.Forms.TextBox tbxMWSot;
		private System.Windows.Forms.Label lblMWSot;
		private System.Windows.Forms.RadioButton rdoMWSdc;
		private System.Windows.Forms.TextBox tbxMWSat;
		private System.Windows.Forms.Label lblMWSat;
		private System.Windows.Forms.Label lblMWSamps;
		private System.Windows.Forms.TextBox tbxMWSamps;
		private System.Windows.Forms.RadioButton rdoMWS3p;
		private System.Windows.Forms.Label lblMWSvolts;
		private System.Windows.Forms.RadioButton rdoMWS1p;
		private System.Windows.Forms.TextBox tbxMWSvolts;
		private System.Windows.Forms.TextBox tbxMWSpf;
		private System.Windows.Forms.Label lblMWSpf;
		private System.Windows.Forms.Label lblMWS;
		private System.Windows.Forms.Label lblMWSdfsNote;
		private System.Windows.Forms.TextBox tbxMWSdfs;
		private System.Windows.Forms.Label lblMWSdfs;
		private System.Windows.Forms.Label lblMWScs;
        private System.Windows.Forms.Label lblMLvdEcv;
        private System.Windows.Forms.Label lblMWSvdEcv;
		#endregion
		#region Impedance
		private System.Windows.Forms.Panel pnlI;
		private System.Windows.Forms.GroupBox gbxIoutput;
		private System.Windows.Forms.Label lblIezl;
		private System.Windows.Forms.Label lblIxl;
		private System.Windows.Forms.Label lblIrl;
		private System.Windows.Forms.Label lblIez;
		private System.Windows.Forms.Label lblIx;
		private System.Windows.Forms.Label lblIr;
		private System.Windows.Forms.GroupBox gbxIinput;
		private System.Windows.Forms.Label lblIdfsNote;
		private System.Windows.Forms.ComboBox cbxIconductorM;
		private System.Windows.Forms.Label lblIconductorM;
		private System.Windows.Forms.ComboBox cbxIconduitM;
		private System.Windows.Forms.Label lblIconduitM;
		private System.Windows.Forms.ComboBox cbxIcs;
		private System.Windows.Forms.Label lblIcs;
		private System.Windows.Forms.TextBox tbxIdfs;
		private System.Windows.Forms.Label lblIdfs;
		private System.Windows.Forms.TextBox tbxIot;
		private System.Windows.Forms.Label lblIot;
		private System.Windows.Forms.RadioButton rdoIdc;
		private System.Windows.Forms.RadioButton rdoI3p;
		private System.Windows.Forms.RadioButton rdoI1p;
		private System.Windows.Forms.TextBox tbxIpf;
		private System.Windows.Forms.Label lblIpf;
		private System.Windows.Forms.Label lblI;
		#endregion
		#region Maximum Load
		private System.Windows.Forms.TabPage tabMaxLoad;
		private System.Windows.Forms.Panel pnlL;
		private System.Windows.Forms.GroupBox gbxLoutput;
		private System.Windows.Forms.Label lblLcil;
		private System.Windows.Forms.Label lblLampsl;
		private System.Windows.Forms.Label lblLci;
		private System.Windows.Forms.Label lblLamps;
		private System.Windows.Forms.Label lblLnoATCF;
		private System.Windows.Forms.GroupBox gbxLinput;
		private System.Windows.Forms.TextBox tbxLdfs;
		private System.Windows.Forms.Label lblLdfsOneWay;
        private System.Windows.Forms.GroupBox gbxLvd;
		private System.Windows.Forms.RadioButton rdoLvdP;
		private System.Windows.Forms.RadioButton rdoLvdV;
        private System.Windows.Forms.Label lblLcaNote;
		private System.Windows.Forms.Label lblLpc;
		private System.Windows.Forms.ComboBox cbxLconductorM;
		private System.Windows.Forms.Label lblLconductorM;
		private System.Windows.Forms.ComboBox cbxLconduitM;
		private System.Windows.Forms.Label lblLconduitM;
		private System.Windows.Forms.Label lblLcpp;
		private System.Windows.Forms.NumericUpDown nudLcpp;
		private System.Windows.Forms.ComboBox cbxLcs;
		private System.Windows.Forms.Label lblLcs;
		private System.Windows.Forms.TextBox tbxLvd;
		private System.Windows.Forms.TextBox tbxLot;
		private System.Windows.Forms.Label lblLot;
		private System.Windows.Forms.RadioButton rdoLdc;
		private System.Windows.Forms.TextBox tbxLat;
		private System.Windows.Forms.Label lblLat;
		private System.Windows.Forms.RadioButton rdoL3p;
		private System.Windows.Forms.Label lblLvolts;
		private System.Windows.Forms.RadioButton rdoL1p;
		private System.Windows.Forms.TextBox tbxLvolts;
		private System.Windows.Forms.TextBox tbxLpf;
		private System.Windows.Forms.Label lblLpf;
		private System.Windows.Forms.Label lblL;
		private System.Windows.Forms.Label lblLdfsNote;
		private System.Windows.Forms.Label lblLdfs;
        private System.Windows.Forms.Label lblLvdEcv;
		#endregion
        /// <summary>
        /// One check box per calculation tab; the segmented tab's ckxSVDcl is declared with that
        /// tab's other controls further down.
        /// </summary>
        private System.Windows.Forms.CheckBox ckxVDcl;
        private System.Windows.Forms.CheckBox ckxMLcl;
        private System.Windows.Forms.CheckBox ckxMWScl;
        private System.Windows.Forms.CheckBox ckxLcl;
        #region Segmented Voltage Drop
        private System.Windows.Forms.Panel pnlSVD;
        private System.Windows.Forms.Label lblSVDcaNote;
        private System.Windows.Forms.Label lblSVDvdEcv;
        private System.Windows.Forms.GroupBox gbxSVDSegments;
        private System.Windows.Forms.CheckBox ckxSVDcl;
        private System.Windows.Forms.Button btnSVDvdvp;
        private System.Windows.Forms.Button btnSVDamps;
        /// <summary>
        /// The segmented grid is laid out as rows of text boxes numbered 6 down to 1, plus an
        /// unsuffixed row, with the same nine kinds of box in each row; the numbers match the
        /// suffixes of the svd field sets.
        /// </summary>
        private System.Windows.Forms.TextBox tbxSVDsv6;
        private System.Windows.Forms.TextBox tbxSVDamps6;
        private System.Windows.Forms.TextBox tbxSVDa6;
        private System.Windows.Forms.TextBox tbxSVDlv6;
        private System.Windows.Forms.TextBox tbxSVDdfs6;
        private System.Windows.Forms.ComboBox cbxSVDcs6;
        private System.Windows.Forms.TextBox tbxSVDvdvp6;
        private System.Windows.Forms.TextBox tbxSVDw6;
        private System.Windows.Forms.TextBox tbxSVDi6;
        private System.Windows.Forms.TextBox tbxSVDsv5;
        private System.Windows.Forms.TextBox tbxSVDamps5;
        private System.Windows.Forms.TextBox tbxSVDa5;
        private System.Windows.Forms.TextBox tbxSVDlv5;
        private System.Windows.Forms.TextBox tbxSVDdfs5;
        private System.Windows.Forms.ComboBox cbxSVDcs5;
        private System.Windows.Forms.TextBox tbxSVDvdvp5;
        private System.Windows.Forms.TextBox tbxSVDw5;
        private System.Windows.Forms.TextBox tbxSVDi5;
        private System.Windows.Forms.TextBox tbxSVDsv4;
        private System.Windows.Forms.TextBox tbxSVDamps4;
        private System.Windows.Forms.TextBox tbxSVDa4;
        private System.Windows.Forms.TextBox tbxSVDlv4;
        private System.Windows.Forms.TextBox tbxSVDdfs4;
        private System.Windows.Forms.ComboBox cbxSVDcs4;
        private System.Windows.Forms.TextBox tbxSVDvdvp4;
        private System.Windows.Forms.TextBox tbxSVDw4;
        private System.Windows.Forms.TextBox tbxSVDi4;
        private System.Windows.Forms.TextBox tbxSVDsv3;
        private System.Windows.Forms.TextBox tbxSVDamps3;
        private System.Windows.Forms.TextBox tbxSVDa3;
        private System.Windows.Forms.TextBox tbxSVDlv3;
        private System.Windows.Forms.TextBox tbxSVDdfs3;
        private System.Windows.Forms.ComboBox cbxSVDcs3;
        private System.Windows.Forms.TextBox tbxSVDvdvp3;
        private System.Windows.Forms.TextBox tbxSVDw3;
        private System.Windows.Forms.TextBox tbxSVDi3;
        private System.Windows.Forms.TextBox tbxSVDsv2;
        private System.Windows.Forms.TextBox tbxSVDamps2;
        private System.Windows.Forms.TextBox tbxSVDa2;
        private System.Windows.Forms.TextBox tbxSVDlv2;
        private System.Windows.Forms.TextBox tbxSVDdfs2;
        private System.Windows.Forms.ComboBox cbxSVDcs2;
        private System.Windows.Forms.TextBox tbxSVDvdvp2;
        private System.Windows.Forms.TextBox tbxSVDw2;
        private System.Windows.Forms.TextBox tbxSVDi2;
        private System.Windows.Forms.TextBox tbxSVDsv1;
        private System.Windows.Forms.TextBox tbxSVDamps1;
        private System.Windows.Forms.TextBox tbxSVDa1;
        private System.Windows.Forms.TextBox tbxSVDlv1;
        private System.Windows.Forms.TextBox tbxSVDdfs1;
        private System.Windows.Forms.ComboBox cbxSVDcs1;
        private System.Windows.Forms.TextBox tbxSVDvdvp1;
        private System.Windows.Forms.TextBox tbxSVDw1;
        private System.Windows.Forms.TextBox tbxSVDi1;
        private System.Windows.Forms.TextBox tbxSVDsv;
        private System.Windows.Forms.Label lblSVDi;
        private System.Windows.Forms.Label lblSVDamps;
        private System.Windows.Forms.Label lblSVDcs;
        private System.Windows.Forms.TextBox tbxSVDamps;
        private System.Windows.Forms.TextBox tbxSVDa;
        private System.Windows.Forms.Label lblSVDlv;
        private System.Windows.Forms.Label lblSVDsv;
        private System.Windows.Forms.TextBox tbxSVDlv;
        private System.Windows.Forms.TextBox tbxSVDdfs;
        private System.Windows.Forms.Label lblSVDvdvp;
        private System.Windows.Forms.ComboBox cbxSVDcs;
        private System.Windows.Forms.TextBox tbxSVDvdvp;
        private System.Windows.Forms.Label lblSVDdfs;
        private System.Windows.Forms.Label lblSVDw;
        private System.Windows.Forms.TextBox tbxSVDw;
        private System.Windows.Forms.TextBox tbxSVDi;
        private System.Windows.Forms.Label lblSVDa;
        private System.Windows.Forms.GroupBox gbxSVDtotalCircuit;
        private System.Windows.Forms.Label lblSVDcil;
        private System.Windows.Forms.Label lblSVDvdpl;
        private System.Windows.Forms.Label lblSVDvdvl;
        private System.Windows.Forms.Label lblSVDci;
        private System.Windows.Forms.Label lblSVDvdp;
        private System.Windows.Forms.Label lblSVDvdv;
        private System.Windows.Forms.Label lblSVDnoATCF;
        private System.Windows.Forms.GroupBox gbxSVDcircuit;
        private System.Windows.Forms.ComboBox cbxSVDconductorM;
        private System.Windows.Forms.Label lblSVDconductorM;
        private System.Windows.Forms.ComboBox cbxSVDconduitM;
        private System.Windows.Forms.Label lblSVDconduitM;
        private System.Windows.Forms.TextBox tbxSVDot;
        private System.Windows.Forms.Label lblSVDot;
        private System.Windows.Forms.RadioButton rdoSVDdc;
        private System.Windows.Forms.TextBox tbxSVDat;
        private System.Windows.Forms.Label lblSVDat;
        private System.Windows.Forms.Label lblSVDvolts;
        private System.Windows.Forms.TextBox tbxSVDvolts;
        private System.Windows.Forms.RadioButton rdoSVD3p;
        private System.Windows.Forms.TextBox tbxSVDpf;
        private System.Windows.Forms.Label lblSVDpf;
        private System.Windows.Forms.RadioButton rdoSVD1p;
        private System.Windows.Forms.Label lblSVD;
        /// <summary>
        /// The designer container; as a plain field it holds null until something assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components;
		#endregion
		private System.Windows.Forms.LinkLabel llbVisit;
		
		

#pragma warning restore 1591
		#endregion

		/// <summary>
		/// The order matters. The idle handler is added before the splash screen starts, so the
		/// first idle after the message loop begins closes it. Validation comes before
		/// InitializeComponent, so when LicenseManager.Validate throws a LicenseException, no
		/// controls are built and the exception leaves the constructor.
		/// </summary>
		public frmVD()
		{
            // Application.Idle is a static event. While subscribed, it keeps a reference to this
            // form and calls the handler every time the message queue empties.
            Application.Idle +=new EventHandler(Application_Idle);
            Splash.StartSplashScreen();
            // Validate asks the provider named in the class's LicenseProvider attribute for a
            // license for this type and instance. The cast then requires the result to be the
            // licensing library's License type, or it throws InvalidCastException.
            license = (Manco.Licensing.License)System.ComponentModel.LicenseManager.Validate(typeof(frmVD), this);
            // GetCallingAssembly returns the assembly of the method that called this constructor,
            // which may be a different assembly from the one that contains the form.
            license.CallingAssembly = Assembly.GetCallingAssembly();
            // GetExecutingAssembly returns the assembly that contains frmVD itself.
            license.LicensedAssembly = Assembly.GetExecutingAssembly();
            InitializeComponent();
		}

        /// <summary>
        /// Runs on the first idle only. It unhooks itself before closing the splash screen, so
        /// later idles, which occur after every burst of messages, do not call StopSplashScreen
        /// again.
        /// </summary>
        private void Application_Idle(object sender, EventArgs e)
        {
            // Removing the handler also releases the static event's reference to the form.
            Application.Idle -= Application_Idle;
            Splash.StopSplashScreen();
        }

        /// <summary>
        /// Reads an input box as a number with the point as decimal separator, the only one the
        /// key filters let through, whatever the locale. Text that is no number, such as a
        /// second point left in the box after the input error, reads as 0.
        /// </summary>
        private static double ToDouble(string text)
        {
            double value;
            // TryParse stores 0 in value when parsing fails and returns false, and that result is
            // ignored. Null text therefore reads as 0 as well. NumberStyles.Float accepts
            // surrounding white space, a leading sign, one point and an exponent, but no thousands
            // separator: "1.5e2" reads as 150, " -2.5 " as -2.5, and "1,200" as 0.
            double.TryParse(text, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out value);
            return value;
        }
    }
}
