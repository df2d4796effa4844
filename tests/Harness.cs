using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using VoltageDrop;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VoltageDrop.Tests
{
	/// <summary>A licence of the test's own making: the stand-in never grants one.</summary>
	class TestLicense : Manco.Licensing.License
	{
		public TestLicense() : base("test") { }
		public override bool IsValid { get { return true; } }
	}

	/// <summary>Builds frmVD as Program.Main does and drives its controls.</summary>
	class Harness : IDisposable
	{
		public readonly frmVD Form;

		public Harness()
		{
			Form = new frmVD();
			Field("license").SetValue(Form, new TestLicense());
			Form.Show();
			Application.DoEvents();
		}

		static FieldInfo Field(string name)
		{
			return typeof(frmVD).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
		}

		public T Get<T>(string name)
		{
			return (T)Field(name).GetValue(Form);
		}

		public string this[string name]
		{
			get { return Get<Control>(name).Text; }
			set { Get<Control>(name).Text = value; }
		}

		/// <summary>Brings the control's tab to the front, so that Visible tells its own state.</summary>
		public bool Shown(string name)
		{
			Control c = Get<Control>(name);
			for (Control p = c.Parent; p != null; p = p.Parent)
				if (p is TabPage) Get<TabControl>("tclVD").SelectedTab = (TabPage)p;
			return c.Visible;
		}

		/// <summary>Types text that the form refuses, and closes the input error that it shows.</summary>
		public void TypeRefused(string name, string text)
		{
			var timer = new Timer { Interval = 100 };
			timer.Tick += (s, e) =>
			{
				foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
					if (f.GetType().Name == "MessageBoxForm") f.Close();
			};
			timer.Start();
			this[name] = text;
			timer.Stop();
		}

		public void Check(string name)
		{
			var radio = Get<Control>(name) as RadioButton;
			if (radio != null) radio.Checked = true;
			else Get<CheckBox>(name).Checked = !Get<CheckBox>(name).Checked;
		}

		public void Select(string combo, string item)
		{
			var c = Get<ComboBox>(combo);
			c.SelectedIndex = c.Items.IndexOf(item);
		}

		public void Dispose()
		{
			Form.Dispose();
		}
	}
}
