/*
 * Declares the client form's header-menu enum and a viewer that loads one client's operative text.
 * On load the viewer restores its saved size and position, falling back to defaults when the
 * stored values are too small or negative, and it writes them back when closing. A caller passes a
 * client code to ini, which fetches the record through ClienteOperativasBLL and shows it as RTF or
 * plain text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraRichEdit;
using Beltatra.Commons.Aplicacion;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;



namespace Beltatra.FACT.Forms.Admin.Clientes;


// ══════════════════════════════════════════════════
//   ClienteForm — Formulario maestro-detalle de clientes
// ══════════════════════════════════════════════════
public partial class ClienteForm : BaseForm
{
    /// <summary>Enumera el orden y cantidad de menús de la cabecera</summary>
    private enum CliMenuEn
    {
        /// <summary>
        /// Members take implicit values 0 to 6 in declaration order, so reordering them changes
        /// each value.
        /// </summary>
        Cliente,
        Dpto,
        DescuentoFacturacion,
        DescuentoArticulosZona,
        Extra,
        Facturacion,
        Fenlarexles,
    }
}

// ══════════════════════════════════════════════════
//   ClienteOperativaForm — Visor de textos operativos de cliente
//   Pequeño formulario de solo lectura que muestra las instrucciones
//   operativas asociadas a un cliente concreto.
// ══════════════════════════════════════════════════
public class ClienteOperativaForm : BaseForm
{
    private RichEditControl richEditControlTextoOperativa;
    private IContainer components = null;

    public ClienteOperativaForm() : base(DvxFormTipoEn.Complejo)
    {
        InitializeComponent();
    }

    private void ClienteOperativaForm_Load(object sender, EventArgs e)
    {
        Size = u.s.VenCliOperativa.Tamano;
        Location = u.s.VenCliOperativa.Ubicacion;

        // A stored height under 60, such as 0, resets the whole size to 400 by 420; width alone is
        // never checked.
        if (Size.Height < 60)
        {
            Size = new Size(400, 420);
        }

        // Either negative coordinate moves the window to the origin, e.g. (-8, 100) becomes (0,
        // 0).
        if (Location.X < 0 || Location.Y < 0)
        {
            Location = new Point(0, 0);
        }
    }

    public void ini(string _ClienteCodigo)
    {
        // A null or blank code returns before any query, leaving the editor as it was.
        if (string.IsNullOrWhiteSpace(_ClienteCodigo)) return;

        ClienteOperativasBLL bll = new ClienteOperativasBLL();
        ResultVO<ClienteOperativaVO> ClienteOperativaVO_RESULT = bll.BuscarPorCodigo(_ClienteCodigo);

        // On a failed lookup MsgE reports the error and the editor keeps its previous content.
        if (!ClienteOperativaVO_RESULT.Ok)
        {
            ClienteOperativaVO_RESULT.MsgE("Error al buscar Cliente");
            return;
        }

        // Text beginning with the RTF header is loaded as formatted RTF; anything else is shown
        // literally.
        if (ClienteOperativaVO_RESULT.Value.Operativa.StartsWith("{\\rtf"))
            richEditControlTextoOperativa.RtfText = ClienteOperativaVO_RESULT.Value.Operativa;
        else
            richEditControlTextoOperativa.Text = ClienteOperativaVO_RESULT.Value.Operativa;

    }
    private void ClienteOperativaForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        u.s.VenCliOperativa.Tamano = Size;
        u.s.VenCliOperativa.Ubicacion = Location;
        // Saving here lets the next Load restore this size and position.
        BeltatraApp.SettingsGrabar();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        richEditControlTextoOperativa = new RichEditControl();
        SuspendLayout();
        // 
        // richEditControlTextoOperativa
        // 
        richEditControlTextoOperativa.ActiveViewType = RichEditViewType.Simple;
        richEditControlTextoOperativa.Dock = DockStyle.Fill;
        richEditControlTextoOperativa.Location = new Point(0, 0);
        richEditControlTextoOperativa.Name = "richEditControlTextoOperativa";
        richEditControlTextoOperativa.ReadOnly = true;
        richEditControlTextoOperativa.Size = new Size(384, 381);
        richEditControlTextoOperativa.TabIndex = 5;
        // 
        // ClienteOperativaForm
        // 
        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(384, 381);
        Controls.Add(richEditControlTextoOperativa);
        Name = "ClienteOperativaForm";
        Text = "Operativa del cliente";
        FormClosing += new FormClosingEventHandler(ClienteOperativaForm_FormClosing);
        Load += new EventHandler(ClienteOperativaForm_Load);
        ResumeLayout(false);
    }

}
