/*
 * Base window that applies the signed-in user's per-window privileges and wraps a DevExpress wait
 * form for long operations. Before the form loads, the caller sets Tag to a window value, and
 * loading makes the form read-only if a matching privilege denies modification. SCWF or
 * SCWFSinGridInfo opens the wait form, suspends the given binding sources and forwards progress to
 * it. SCWC then resumes the same sources and closes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Beltatra.Commons.Dvx;

namespace Beltatra.FACT.DvxBase
{
	public class BaseForm : DvxBaseForm
	{
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Marked obsolete as an error, so any code that calls this constructor fails to compile.
		/// </summary>
		[System.Obsolete("No utilizar", true)]
		public BaseForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

        }

		public BaseForm(DvxFormTipoEn _a)
			: base(_a)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private void BaseForm_Load(object sender, EventArgs e)
		{
			// With no Tag, no privileges are checked. A non-null Tag that is not a PesonaVentanaEn
			// makes the cast throw.
			if (Tag == null) return;
			Forms.Admin.Personal.PesonaVentanaEn _VentanaEn = (Forms.Admin.Personal.PesonaVentanaEn)Tag;
			for (int i = 0; i < u.c.PersonaPrivilegios.Count; i++)
			{
				if (u.c.PersonaPrivilegios[i].VentanaId == (int)_VentanaEn)
				{
					// This only ever sets LecturaSolo to true, so one matching privilege without
					// Modificar makes the form read-only whatever other entries say.
					if (u.c.PersonaPrivilegios[i].Modificar==false)
					{
						LecturaSolo = true;
					}
				}
			}
		}

		internal void SCWF(Beltatra.Commons.VO.ProgresoVO _p1, BindingSource bsInfo = null, params BindingSource[] bsData)
		{
			DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(Beltatra.Commons.Dvx.WaitFormInfo), false, true, DevExpress.XtraSplashScreen.ParentFormState.Locked);
			if (bsInfo != null)
			{
				bsInfo.DataSource = _p1.Listado;
				bsInfo.SuspendBinding();
			};
			if (bsData != null)
			{
				foreach (BindingSource _bs in bsData) _bs.SuspendBinding();
			};
			// Each property change resends the progress object to the wait form. The check on
			// Default skips the send once no wait form is open.
			_p1.PropertyChanged += (a, b) =>
			{
				if (DevExpress.XtraSplashScreen.SplashScreenManager.Default != null)
					DevExpress.XtraSplashScreen.SplashScreenManager.Default.SendCommand(WaitFormInfo.WaitFormCommand.Informacion, _p1);
			};
		}

		internal void SCWFSinGridInfo(Beltatra.Commons.VO.ProgresoVO _p1, params BindingSource[] bsData)
		{
			DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(Beltatra.Commons.Dvx.WaitFormInfo), false, true, DevExpress.XtraSplashScreen.ParentFormState.Locked);
			if (bsData != null)
			{
				foreach (BindingSource _bs in bsData) _bs.SuspendBinding();
			}
			_p1.PropertyChanged += (a, b) =>
			{
				if (DevExpress.XtraSplashScreen.SplashScreenManager.Default != null)
					DevExpress.XtraSplashScreen.SplashScreenManager.Default.SendCommand(WaitFormInfo.WaitFormCommand.Informacion, _p1);
			};
		}

		internal void SCWC(BindingSource bsInfo = null, params BindingSource[] bsData)
		{

			if (bsInfo != null) bsInfo.ResumeBinding();
			if (bsData != null)
			{
				foreach (BindingSource _bs in bsData) _bs.ResumeBinding();
			}
			// Any exception from closing the wait form is swallowed after the bindings have
			// resumed.
			try
			{
				DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false, 0, this);
			}
			catch (Exception) { }
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Codigo generado por el Diseñador de Windows Forms

		/// <summary>
		/// El diseñador requiere este método - no lo modifique con el editor de código.
		/// </summary>	
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseForm));
            this.SuspendLayout();
            // 
            // BaseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 273);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("BaseForm.IconOptions.Icon")));
            this.IconOptions.Image = global::Beltatra.FACT.Properties.Resources.SendingBay32;
            this.Name = "BaseForm";
            this.Text = "BaseForm";
            this.Load += new System.EventHandler(this.BaseForm_Load);
            this.ResumeLayout(false);

		}

		#endregion

		#region Funciones

		public class SyncBindingSource : BindingSource
		{
			public SyncBindingSource()
			{
				syncContext = System.Threading.SynchronizationContext.Current;
			}
			System.Threading.SynchronizationContext syncContext;

			/// <summary>
			/// Send blocks until the captured context runs the handler, so bound controls update on
			/// the constructing thread.
			/// </summary>
			protected override void OnListChanged(ListChangedEventArgs e)
			{
				if (syncContext != null)
					syncContext.Send(x => base.OnListChanged(e), null);
				else
					base.OnListChanged(e);
			}
		}
		#endregion
	}
}
