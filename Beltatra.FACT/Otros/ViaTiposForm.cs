/*
 * Shows a fixed, read-only pick list of ViaVO rows in a DevExpress grid with an always-visible
 * find box, and reports the user's choice to the owner through two public delegates. The owner
 * constructs the form, calls Ini and sets Seleccion and Entrar. Ini creates the list, hands it and
 * the view to a GridToolsBase helper, fills it through Datos and only then binds it. Highlights
 * reported by the helper update Selecciondo and go to Seleccion. Confirmations go to Entrar,
 * either straight from the helper or, through the select button, as Selecciondo. On Shown the
 * caret moves into the find box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Otros
{
    /// <summary>
    /// Lista de Tipos de vias
    /// ---
    /// Road type list
    /// </summary>
    public class ViaTiposForm : BaseForm
    {
        /// <summary>
        /// Raised with the row each time the grid helper reports a highlighted row. This is a
        /// public delegate field, not an event. Assigning with = replaces any earlier handler, and
        /// += adds to it. Any code holding the form can also invoke or clear it.
        /// </summary>
        public Action<ViaVO> Seleccion;
        /// <summary>
        /// Raised when a row is confirmed inside the grid, and when the select button is clicked.
        /// The button passes the last highlighted row, which is null if none has been reported yet.
        /// </summary>
        public Action<ViaVO> Entrar;
        /// <summary>
        /// The last row reported by AlSeleccionar. It is written only there and read only by the
        /// select button.
        /// </summary>
        ViaVO Selecciondo;
        /// <summary>
        /// Data behind the grid. It is created in Ini, so it is null before Ini, and Datos must not
        /// run earlier.
        /// </summary>
        BindingList<ViaVO> Lst;
        /// <summary>
        /// Grid helper created in Ini. Its AlSeleccionar and AlEntrar events are what this form
        /// forwards to Seleccion and Entrar.
        /// </summary>
        GridToolsBase<ViaVO> Gt;

        /// <summary>
        /// The only button. Its Click handler sends Selecciondo to Entrar, so it confirms the row
        /// last reported through AlSeleccionar. The handler never reads the grid's focused row
        /// itself.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButtonSeleccionar;
        /// <summary>
        /// Hosts gridView1 and shows the rows of bindingSource1. The Shown handler looks for the
        /// find box among this control's children, so that lookup depends on the find panel living
        /// inside gridControl1.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl1;
        /// <summary>
        /// The view that Ini hands to Gt.Ini. Editing is switched off and the find panel always
        /// shows, so the view serves only for browsing, searching and picking rows.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        /// <summary>
        /// Sits between the grid and Lst. It holds only the ViaVO type until the last step of Ini
        /// gives it the list. Because it was created with components, Dispose releases it through
        /// that container.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource1;
        /// <summary>
        /// First visible column. Its width of 61 plus colNombre's 179 gives 240 of the form's
        /// 258-pixel client width.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        /// <summary>
        /// Its caption and its field name come from the same text id. Changing that text therefore
        /// renames the header and changes the bound property together.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colNombre;
        /// <summary>
        /// Assigned as the first step of InitializeComponent, before bindingSource1 is created. The
        /// BindingSource(IContainer) constructor adds the new binding source to this container.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the controls only; the list stays empty and unbound until Ini runs.
        /// </summary>
        public ViaTiposForm()
            : base(DvxFormTipoEn.Nada)
        {

            // InitializeComponent also hooks the button's Click and the form's Shown handlers, so
            // both run even if Ini is never called. In that case a click sends null to any Entrar
            // handler, and Shown still focuses the find box.
            InitializeComponent();
        }

        /// <summary>
        /// The owner must call this once before showing the form, because the constructor only
        /// builds the controls. Seleccion and Entrar may be set before or after this call, since
        /// both are read only when the grid helper raises its events.
        /// </summary>
        public void Ini()
        {
            // A BindingList raises ListChanged on each Add and Remove, which lets bound controls
            // follow later changes to Lst.
            Lst = new BindingList<ViaVO>();
            // Gt is created here rather than in the constructor. Until Ini runs there is no helper
            // and nothing writes Selecciondo, so a click on the select button sends null to
            // Entrar.
            Gt = new GridToolsBase<ViaVO>();
            // Gt receives the same Lst instance that Datos fills and that bindingSource1 is later
            // given, so the helper, the binding source and the grid all refer to one list object.
            // The handlers below are attached only after this call returns, so nothing the helper
            // raises during the call reaches Seleccion or Entrar.
            Gt.Ini(gridView1, Lst, u.c.AdminGrdiCopiar, false);
            // The confirmed row is only forwarded. Nothing in this form closes itself or otherwise
            // acts on a confirmation, so what follows is left entirely to the Entrar handler.
            Gt.AlEntrar += (ViaVO _o) =>
            {

                // Entrar is read each time the event fires, not when Ini runs, because the lambda
                // captures the form and not the delegate value. A caller may therefore assign
                // Entrar before or after Ini.
                if (Entrar != null)
                    Entrar(_o);
            };
            // Like the AlEntrar handler, this lambda is not stored in any variable. It cannot be
            // removed with -= and stays attached for as long as Gt holds it.
            Gt.AlSeleccionar += (ViaVO _o) =>
            {
                // This is the only assignment, so the field keeps the last reported row until
                // another one is reported. It is never reset to null once set.
                Selecciondo = _o;
                // As with Entrar, the field is read at each highlight, so Seleccion can be
                // assigned after Ini. Selecciondo is updated whether or not a Seleccion handler
                // exists, so the select button works without one.
                if (Seleccion != null)
                    Seleccion(_o);
            };
            // Order matters here. Datos appends to the same list Gt was just given, and
            // bindingSource1 is pointed at Lst only afterwards. The rows are therefore all in
            // place before the binding source listens to the BindingList, and the grid binds once
            // to the full list instead of reacting to every single Add.
            Datos();

            // Until this line bindingSource1 carries only the ViaVO type set in
            // InitializeComponent. That gives the columns their schema but no rows, so a form
            // shown without Ini displays an empty grid.
            bindingSource1.DataSource = Lst;
       
        }

        /// <summary>
        /// Builds the fixed pick list. It only appends, so it relies on Ini having just created an
        /// empty Lst; a second call on the same list would double every row. The order of the Add
        /// calls is the grid's initial row order, since nothing here sorts the list. Every argument
        /// is looked up through Language.GetText at the moment this runs. The rows are built once
        /// from the texts returned then, and nothing in this form rebuilds them later.
        /// </summary>
        private void Datos()
        {
           
            // The first text is not unique across the list: this row shares it with the next one,
            // and many later rows share theirs too. That value alone does not identify a row.
            // Callers receive the ViaVO instance itself through Seleccion and Entrar.
            Lst.Add(new ViaVO(VO.Language.Language.GetText(45707), VO.Language.Language.GetText(45712), VO.Language.Language.GetText(45721)));
            // Its second text is the text the row above passes third. The same text can therefore
            // be a different argument in different rows: which argument it is depends on the row,
            // not on the text.
            Lst.Add(new ViaVO(VO.Language.Language.GetText(45707), VO.Language.Language.GetText(45721), VO.Language.Language.GetText(45732)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(45745), VO.Language.Language.GetText(45750), VO.Language.Language.GetText(45759)));
            // Here the second and third arguments are the same text, while most rows pass two
            // different texts. Code reading a ViaVO should not assume those two fields differ.
            Lst.Add(new ViaVO(VO.Language.Language.GetText(45774), VO.Language.Language.GetText(45779), VO.Language.Language.GetText(45779)));
            // This first text is used again by the final row of the list. Rows that share a first
            // text are not always next to each other, so code that groups by that text cannot rely
            // on list order.
            Lst.Add(new ViaVO(VO.Language.Language.GetText(45790), VO.Language.Language.GetText(45795), VO.Language.Language.GetText(45804)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(45819), VO.Language.Language.GetText(45824), VO.Language.Language.GetText(45835)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(45848), VO.Language.Language.GetText(45853), VO.Language.Language.GetText(45853)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(45864), VO.Language.Language.GetText(45869), VO.Language.Language.GetText(45880)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(45897), VO.Language.Language.GetText(45902), VO.Language.Language.GetText(45902)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(45911), VO.Language.Language.GetText(45916), VO.Language.Language.GetText(45927)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(45942), VO.Language.Language.GetText(45947), VO.Language.Language.GetText(45958)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(45973), VO.Language.Language.GetText(45978), VO.Language.Language.GetText(45989)));
            // Same first two texts as the row above, different third. The two remain separate list
            // items, and the caller gets whichever instance was highlighted.
            Lst.Add(new ViaVO(VO.Language.Language.GetText(45973), VO.Language.Language.GetText(45978), VO.Language.Language.GetText(46008)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(46025), VO.Language.Language.GetText(46030), VO.Language.Language.GetText(46041)));
            // Shares only its first text with the row above; the second and third texts both
            // differ. The pair gives two separate choices under one first text.
            Lst.Add(new ViaVO(VO.Language.Language.GetText(46025), VO.Language.Language.GetText(46064), VO.Language.Language.GetText(46075)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(46100), VO.Language.Language.GetText(46105), VO.Language.Language.GetText(46112)));
            // This first text comes back three more times further down. The last two of those rows
            // pass the same text as their second and third arguments.
            Lst.Add(new ViaVO(VO.Language.Language.GetText(46129), VO.Language.Language.GetText(46134), VO.Language.Language.GetText(46145)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(46160), VO.Language.Language.GetText(46165), VO.Language.Language.GetText(46176)));
            // Second row with this first text. A third one comes much further down, where the
            // second and third texts are equal.
            Lst.Add(new ViaVO(VO.Language.Language.GetText(46160), VO.Language.Language.GetText(46189), VO.Language.Language.GetText(46198)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(46211), VO.Language.Language.GetText(46216), VO.Language.Language.GetText(46227)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(46246), VO.Language.Language.GetText(46251), VO.Language.Language.GetText(46251)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(46246), VO.Language.Language.GetText(46262), VO.Language.Language.GetText(46271)));
            // Its second text is the third text of the row above, the same shift seen near the top
            // of the list. Three consecutive rows open with one first text here, and a fourth row
            // with it comes much later.
            Lst.Add(new ViaVO(VO.Language.Language.GetText(46246), VO.Language.Language.GetText(46271), VO.Language.Language.GetText(46282)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(46295), VO.Language.Language.GetText(46300), VO.Language.Language.GetText(46311)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(46326), VO.Language.Language.GetText(46331), VO.Language.Language.GetText(46340)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(46359), VO.Language.Language.GetText(46364), VO.Language.Language.GetText(46375)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(46390), VO.Language.Language.GetText(46395), VO.Language.Language.GetText(46395)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(46404), VO.Language.Language.GetText(46409), VO.Language.Language.GetText(46420)));
            // Its first text also opens the row two above, with an unrelated row between them, and
            // two more rows further down. The group is not contiguous.
            Lst.Add(new ViaVO(VO.Language.Language.GetText(46390), VO.Language.Language.GetText(46437), VO.Language.Language.GetText(46448)));
            // All three arguments use the same text.
            Lst.Add(new ViaVO(VO.Language.Language.GetText(46463), VO.Language.Language.GetText(46463), VO.Language.Language.GetText(46463)));
            // The text used for all three arguments of the row above is the first text here and in
            // the next row. It opens two more rows much further down.
            Lst.Add(new ViaVO(VO.Language.Language.GetText(46463), VO.Language.Language.GetText(46468), VO.Language.Language.GetText(46477)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(46463), VO.Language.Language.GetText(46492), VO.Language.Language.GetText(46503)));
            // Shares its first and third texts with an earlier row; only the middle text differs.
            Lst.Add(new ViaVO(VO.Language.Language.GetText(46359), VO.Language.Language.GetText(46520), VO.Language.Language.GetText(46375)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(46529), VO.Language.Language.GetText(46534), VO.Language.Language.GetText(46545)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(46404), VO.Language.Language.GetText(46564), VO.Language.Language.GetText(46575)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(46390), VO.Language.Language.GetText(46592), VO.Language.Language.GetText(46592)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(46390), VO.Language.Language.GetText(46603), VO.Language.Language.GetText(46614)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(46627), VO.Language.Language.GetText(46632), VO.Language.Language.GetText(46639)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(46654), VO.Language.Language.GetText(46659), VO.Language.Language.GetText(46670)));
            // Its first text returns once much further down, where, as here, the second and third
            // texts are equal.
            Lst.Add(new ViaVO(VO.Language.Language.GetText(46683), VO.Language.Language.GetText(46688), VO.Language.Language.GetText(46688)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(46697), VO.Language.Language.GetText(46702), VO.Language.Language.GetText(46713)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(46627), VO.Language.Language.GetText(46732), VO.Language.Language.GetText(46743)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(46756), VO.Language.Language.GetText(46761), VO.Language.Language.GetText(46761)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(46756), VO.Language.Language.GetText(46770), VO.Language.Language.GetText(46781)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(46794), VO.Language.Language.GetText(46799), VO.Language.Language.GetText(46810)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(46831), VO.Language.Language.GetText(46836), VO.Language.Language.GetText(46847)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(46864), VO.Language.Language.GetText(46869), VO.Language.Language.GetText(46880)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(46901), VO.Language.Language.GetText(46906), VO.Language.Language.GetText(46917)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(46930), VO.Language.Language.GetText(46935), VO.Language.Language.GetText(46946)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(46963), VO.Language.Language.GetText(46968), VO.Language.Language.GetText(46979)));
            // Its first and second arguments are the same text, and its first and third texts
            // match the row above. Only the second argument differs from that row.
            Lst.Add(new ViaVO(VO.Language.Language.GetText(46963), VO.Language.Language.GetText(46963), VO.Language.Language.GetText(46979)));
            // Each of the three GetText calls runs on its own, so the three values come from three
            // separate lookups of the same id.
            Lst.Add(new ViaVO(VO.Language.Language.GetText(15085), VO.Language.Language.GetText(15085), VO.Language.Language.GetText(15085)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(46994), VO.Language.Language.GetText(46999), VO.Language.Language.GetText(47008)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(47027), VO.Language.Language.GetText(47032), VO.Language.Language.GetText(47041)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(47060), VO.Language.Language.GetText(47065), VO.Language.Language.GetText(47074)));
            // All three arguments are one text, the third such row in the list.
            Lst.Add(new ViaVO(VO.Language.Language.GetText(47093), VO.Language.Language.GetText(47093), VO.Language.Language.GetText(47093)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(47098), VO.Language.Language.GetText(47103), VO.Language.Language.GetText(47114)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(47127), VO.Language.Language.GetText(47132), VO.Language.Language.GetText(47132)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(47143), VO.Language.Language.GetText(47148), VO.Language.Language.GetText(47148)));
            // Same first text as the row above, and in both rows the second and third texts are
            // equal. This first text opens three more consecutive rows later and one more row near
            // the end.
            Lst.Add(new ViaVO(VO.Language.Language.GetText(47143), VO.Language.Language.GetText(47157), VO.Language.Language.GetText(47157)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(47168), VO.Language.Language.GetText(47173), VO.Language.Language.GetText(47173)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(47184), VO.Language.Language.GetText(47189), VO.Language.Language.GetText(47200)));
            // Shares its first text with the row two above, with a different row between them.
            Lst.Add(new ViaVO(VO.Language.Language.GetText(47168), VO.Language.Language.GetText(47215), VO.Language.Language.GetText(47215)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(47226), VO.Language.Language.GetText(47231), VO.Language.Language.GetText(47242)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(47257), VO.Language.Language.GetText(47262), VO.Language.Language.GetText(47262)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(47273), VO.Language.Language.GetText(47278), VO.Language.Language.GetText(47287)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(47300), VO.Language.Language.GetText(47305), VO.Language.Language.GetText(47316)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(47273), VO.Language.Language.GetText(47331), VO.Language.Language.GetText(47331)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(47342), VO.Language.Language.GetText(47347), VO.Language.Language.GetText(47358)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(47373), VO.Language.Language.GetText(47378), VO.Language.Language.GetText(47389)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(47127), VO.Language.Language.GetText(47408), VO.Language.Language.GetText(47419)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(47432), VO.Language.Language.GetText(47437), VO.Language.Language.GetText(47448)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(47467), VO.Language.Language.GetText(47472), VO.Language.Language.GetText(47472)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(47481), VO.Language.Language.GetText(47486), VO.Language.Language.GetText(47497)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(47516), VO.Language.Language.GetText(47521), VO.Language.Language.GetText(47532)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(47561), VO.Language.Language.GetText(47566), VO.Language.Language.GetText(47577)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(47592), VO.Language.Language.GetText(47597), VO.Language.Language.GetText(47597)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(47608), VO.Language.Language.GetText(47613), VO.Language.Language.GetText(47624)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(47637), VO.Language.Language.GetText(47642), VO.Language.Language.GetText(47651)));
            // Same first two texts as the row above, differing only in the third. The next row
            // keeps the same first text again.
            Lst.Add(new ViaVO(VO.Language.Language.GetText(47637), VO.Language.Language.GetText(47642), VO.Language.Language.GetText(47666)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(47637), VO.Language.Language.GetText(47683), VO.Language.Language.GetText(47692)));
            // Shares its first and third texts with a row nine rows above and differs only in the
            // middle text.
            Lst.Add(new ViaVO(VO.Language.Language.GetText(47516), VO.Language.Language.GetText(47707), VO.Language.Language.GetText(47532)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(47718), VO.Language.Language.GetText(47723), VO.Language.Language.GetText(47732)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(47753), VO.Language.Language.GetText(47758), VO.Language.Language.GetText(47767)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(47784), VO.Language.Language.GetText(47789), VO.Language.Language.GetText(47800)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(47813), VO.Language.Language.GetText(47818), VO.Language.Language.GetText(47829)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(47844), VO.Language.Language.GetText(47849), VO.Language.Language.GetText(47860)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(47877), VO.Language.Language.GetText(47882), VO.Language.Language.GetText(47893)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(47908), VO.Language.Language.GetText(47913), VO.Language.Language.GetText(47924)));
            // First of three consecutive rows with the same first text, which also opened an
            // adjacent pair higher up. A first text in this list can form more than one run.
            Lst.Add(new ViaVO(VO.Language.Language.GetText(47143), VO.Language.Language.GetText(47939), VO.Language.Language.GetText(47948)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(47143), VO.Language.Language.GetText(47961), VO.Language.Language.GetText(47972)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(47143), VO.Language.Language.GetText(47987), VO.Language.Language.GetText(47996)));
            // Its first and third texts repeat the row nineteen rows above; only the middle text
            // differs.
            Lst.Add(new ViaVO(VO.Language.Language.GetText(47561), VO.Language.Language.GetText(48009), VO.Language.Language.GetText(47577)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(48020), VO.Language.Language.GetText(48025), VO.Language.Language.GetText(48034)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(48020), VO.Language.Language.GetText(48049), VO.Language.Language.GetText(48060)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(48077), VO.Language.Language.GetText(48082), VO.Language.Language.GetText(48089)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(48104), VO.Language.Language.GetText(48109), VO.Language.Language.GetText(48120)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(48137), VO.Language.Language.GetText(48142), VO.Language.Language.GetText(48151)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(48174), VO.Language.Language.GetText(48179), VO.Language.Language.GetText(48179)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(48190), VO.Language.Language.GetText(48195), VO.Language.Language.GetText(48206)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(48221), VO.Language.Language.GetText(48226), VO.Language.Language.GetText(48233)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(48248), VO.Language.Language.GetText(48253), VO.Language.Language.GetText(48264)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(48281), VO.Language.Language.GetText(48286), VO.Language.Language.GetText(48297)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(48314), VO.Language.Language.GetText(48319), VO.Language.Language.GetText(48326)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(48341), VO.Language.Language.GetText(48346), VO.Language.Language.GetText(48357)));
            // Same first two texts as the row above, so only the third text tells these two rows
            // apart.
            Lst.Add(new ViaVO(VO.Language.Language.GetText(48341), VO.Language.Language.GetText(48346), VO.Language.Language.GetText(48370)));
            // Start of a run of four rows with one first text, each with its own second and third
            // texts.
            Lst.Add(new ViaVO(VO.Language.Language.GetText(48385), VO.Language.Language.GetText(48390), VO.Language.Language.GetText(48401)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(48385), VO.Language.Language.GetText(48428), VO.Language.Language.GetText(48439)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(48385), VO.Language.Language.GetText(48460), VO.Language.Language.GetText(48471)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(48385), VO.Language.Language.GetText(48490), VO.Language.Language.GetText(48501)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(48518), VO.Language.Language.GetText(48523), VO.Language.Language.GetText(48534)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(48547), VO.Language.Language.GetText(48552), VO.Language.Language.GetText(48563)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(48584), VO.Language.Language.GetText(48589), VO.Language.Language.GetText(48600)));
            // The second and third texts repeat those of the row above; only the first text
            // differs.
            Lst.Add(new ViaVO(VO.Language.Language.GetText(48615), VO.Language.Language.GetText(48589), VO.Language.Language.GetText(48600)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(48620), VO.Language.Language.GetText(48625), VO.Language.Language.GetText(48636)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(48653), VO.Language.Language.GetText(48658), VO.Language.Language.GetText(48669)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(47467), VO.Language.Language.GetText(48684), VO.Language.Language.GetText(48695)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(48710), VO.Language.Language.GetText(48715), VO.Language.Language.GetText(48726)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(48747), VO.Language.Language.GetText(48752), VO.Language.Language.GetText(48761)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(48780), VO.Language.Language.GetText(48785), VO.Language.Language.GetText(48796)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(48817), VO.Language.Language.GetText(48822), VO.Language.Language.GetText(48833)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(48846), VO.Language.Language.GetText(48851), VO.Language.Language.GetText(48862)));
            // Its first text is the one used near the top of the list, 125 rows earlier.
            Lst.Add(new ViaVO(VO.Language.Language.GetText(45819), VO.Language.Language.GetText(48877), VO.Language.Language.GetText(48888)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(48901), VO.Language.Language.GetText(48906), VO.Language.Language.GetText(48915)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(48930), VO.Language.Language.GetText(48935), VO.Language.Language.GetText(48946)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(48961), VO.Language.Language.GetText(48966), VO.Language.Language.GetText(48977)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(48994), VO.Language.Language.GetText(48999), VO.Language.Language.GetText(49010)));
            // Same first two texts as the row above and a different third, like the pair 24 rows
            // earlier.
            Lst.Add(new ViaVO(VO.Language.Language.GetText(48994), VO.Language.Language.GetText(48999), VO.Language.Language.GetText(49031)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(49054), VO.Language.Language.GetText(49059), VO.Language.Language.GetText(49068)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(49081), VO.Language.Language.GetText(49086), VO.Language.Language.GetText(49097)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(49081), VO.Language.Language.GetText(49118), VO.Language.Language.GetText(49129)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(49150), VO.Language.Language.GetText(49155), VO.Language.Language.GetText(49166)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(49181), VO.Language.Language.GetText(49186), VO.Language.Language.GetText(49197)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(49218), VO.Language.Language.GetText(49223), VO.Language.Language.GetText(49234)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(49247), VO.Language.Language.GetText(49252), VO.Language.Language.GetText(49261)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(49276), VO.Language.Language.GetText(49281), VO.Language.Language.GetText(49290)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(49305), VO.Language.Language.GetText(49310), VO.Language.Language.GetText(49321)));
            // Second use of a first text from near the top. It appears twice more further down,
            // both times with equal second and third texts.
            Lst.Add(new ViaVO(VO.Language.Language.GetText(46129), VO.Language.Language.GetText(49342), VO.Language.Language.GetText(49353)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(48747), VO.Language.Language.GetText(49368), VO.Language.Language.GetText(49379)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(49396), VO.Language.Language.GetText(49401), VO.Language.Language.GetText(49412)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(49429), VO.Language.Language.GetText(49434), VO.Language.Language.GetText(49441)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(49429), VO.Language.Language.GetText(49458), VO.Language.Language.GetText(49467)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(49488), VO.Language.Language.GetText(49493), VO.Language.Language.GetText(49504)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(49525), VO.Language.Language.GetText(49530), VO.Language.Language.GetText(49541)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(49556), VO.Language.Language.GetText(49561), VO.Language.Language.GetText(49572)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(49585), VO.Language.Language.GetText(49590), VO.Language.Language.GetText(49601)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(49585), VO.Language.Language.GetText(49616), VO.Language.Language.GetText(49627)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(49644), VO.Language.Language.GetText(49649), VO.Language.Language.GetText(49660)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(46463), VO.Language.Language.GetText(49675), VO.Language.Language.GetText(49686)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(49705), VO.Language.Language.GetText(49710), VO.Language.Language.GetText(49721)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(47844), VO.Language.Language.GetText(49734), VO.Language.Language.GetText(49745)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(49760), VO.Language.Language.GetText(49765), VO.Language.Language.GetText(49776)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(49795), VO.Language.Language.GetText(49800), VO.Language.Language.GetText(49811)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(49832), VO.Language.Language.GetText(49837), VO.Language.Language.GetText(49848)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(49871), VO.Language.Language.GetText(49876), VO.Language.Language.GetText(49876)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(49887), VO.Language.Language.GetText(49892), VO.Language.Language.GetText(49903)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(49918), VO.Language.Language.GetText(49923), VO.Language.Language.GetText(49923)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(49934), VO.Language.Language.GetText(49939), VO.Language.Language.GetText(49948)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(45897), VO.Language.Language.GetText(49963), VO.Language.Language.GetText(49963)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(49972), VO.Language.Language.GetText(49977), VO.Language.Language.GetText(49986)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(50001), VO.Language.Language.GetText(50006), VO.Language.Language.GetText(50017)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(50032), VO.Language.Language.GetText(50037), VO.Language.Language.GetText(50048)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(50065), VO.Language.Language.GetText(50070), VO.Language.Language.GetText(50081)));
            // Its second and third texts are equal here but not in the next row, which has the
            // same first text. That first text also opened a row fourteen rows above.
            Lst.Add(new ViaVO(VO.Language.Language.GetText(49705), VO.Language.Language.GetText(50094), VO.Language.Language.GetText(50094)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(49705), VO.Language.Language.GetText(50103), VO.Language.Language.GetText(50114)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(46697), VO.Language.Language.GetText(50129), VO.Language.Language.GetText(50136)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(50153), VO.Language.Language.GetText(50158), VO.Language.Language.GetText(50158)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(50167), VO.Language.Language.GetText(50172), VO.Language.Language.GetText(50183)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(46463), VO.Language.Language.GetText(50202), VO.Language.Language.GetText(50213)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(50232), VO.Language.Language.GetText(50237), VO.Language.Language.GetText(50248)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(50267), VO.Language.Language.GetText(50272), VO.Language.Language.GetText(50272)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(50281), VO.Language.Language.GetText(50286), VO.Language.Language.GetText(50286)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(50295), VO.Language.Language.GetText(50300), VO.Language.Language.GetText(50300)));
            // First of four consecutive rows that share one first text. The middle two also share
            // their second text and differ only in the third. The same first text returns three
            // more times further down.
            Lst.Add(new ViaVO(VO.Language.Language.GetText(50309), VO.Language.Language.GetText(50314), VO.Language.Language.GetText(50323)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(50309), VO.Language.Language.GetText(50334), VO.Language.Language.GetText(50343)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(50309), VO.Language.Language.GetText(50334), VO.Language.Language.GetText(50356)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(50309), VO.Language.Language.GetText(50371), VO.Language.Language.GetText(50382)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(50399), VO.Language.Language.GetText(50404), VO.Language.Language.GetText(50404)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(47127), VO.Language.Language.GetText(50411), VO.Language.Language.GetText(50420)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(47813), VO.Language.Language.GetText(50431), VO.Language.Language.GetText(50442)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(48221), VO.Language.Language.GetText(50455), VO.Language.Language.GetText(50466)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(47127), VO.Language.Language.GetText(50481), VO.Language.Language.GetText(50492)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(48174), VO.Language.Language.GetText(50507), VO.Language.Language.GetText(50507)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(48518), VO.Language.Language.GetText(50518), VO.Language.Language.GetText(50529)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(50542), VO.Language.Language.GetText(50547), VO.Language.Language.GetText(50547)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(46246), VO.Language.Language.GetText(50556), VO.Language.Language.GetText(50567)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(50588), VO.Language.Language.GetText(50593), VO.Language.Language.GetText(50604)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(50617), VO.Language.Language.GetText(50622), VO.Language.Language.GetText(50622)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(50631), VO.Language.Language.GetText(50636), VO.Language.Language.GetText(50647)));
            // Shares its first text with the row two above and the row five below. In all three
            // the second and third texts are equal.
            Lst.Add(new ViaVO(VO.Language.Language.GetText(50617), VO.Language.Language.GetText(50662), VO.Language.Language.GetText(50662)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(50671), VO.Language.Language.GetText(50676), VO.Language.Language.GetText(50676)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(50685), VO.Language.Language.GetText(50690), VO.Language.Language.GetText(50690)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(50309), VO.Language.Language.GetText(50699), VO.Language.Language.GetText(50710)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(50309), VO.Language.Language.GetText(50731), VO.Language.Language.GetText(50742)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(50617), VO.Language.Language.GetText(50759), VO.Language.Language.GetText(50759)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(50770), VO.Language.Language.GetText(50775), VO.Language.Language.GetText(50786)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(50801), VO.Language.Language.GetText(50806), VO.Language.Language.GetText(50817)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(50832), VO.Language.Language.GetText(50837), VO.Language.Language.GetText(50837)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(50846), VO.Language.Language.GetText(50851), VO.Language.Language.GetText(50851)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(50862), VO.Language.Language.GetText(50867), VO.Language.Language.GetText(50876)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(50862), VO.Language.Language.GetText(50891), VO.Language.Language.GetText(50902)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(50915), VO.Language.Language.GetText(50920), VO.Language.Language.GetText(50931)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(50399), VO.Language.Language.GetText(50946), VO.Language.Language.GetText(50946)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(50846), VO.Language.Language.GetText(50955), VO.Language.Language.GetText(50955)));
            // Shares its first and third texts with the row three above; only the middle text
            // differs.
            Lst.Add(new ViaVO(VO.Language.Language.GetText(50915), VO.Language.Language.GetText(50966), VO.Language.Language.GetText(50931)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(50977), VO.Language.Language.GetText(50982), VO.Language.Language.GetText(50993)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(50399), VO.Language.Language.GetText(51014), VO.Language.Language.GetText(51025)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(51038), VO.Language.Language.GetText(51043), VO.Language.Language.GetText(51052)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(51065), VO.Language.Language.GetText(51070), VO.Language.Language.GetText(51081)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(51094), VO.Language.Language.GetText(51099), VO.Language.Language.GetText(51099)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(50232), VO.Language.Language.GetText(51108), VO.Language.Language.GetText(51117)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(51134), VO.Language.Language.GetText(51139), VO.Language.Language.GetText(51139)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(51148), VO.Language.Language.GetText(51153), VO.Language.Language.GetText(51164)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(51179), VO.Language.Language.GetText(51182), VO.Language.Language.GetText(51191)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(51206), VO.Language.Language.GetText(51211), VO.Language.Language.GetText(51211)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(51206), VO.Language.Language.GetText(51220), VO.Language.Language.GetText(51220)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(51231), VO.Language.Language.GetText(51236), VO.Language.Language.GetText(51247)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(51268), VO.Language.Language.GetText(51273), VO.Language.Language.GetText(51273)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(51280), VO.Language.Language.GetText(51285), VO.Language.Language.GetText(51296)));
            // First of five consecutive rows with one first text. The first two differ only in
            // their third text, and the next two both pass one text as their second and third
            // arguments.
            Lst.Add(new ViaVO(VO.Language.Language.GetText(51309), VO.Language.Language.GetText(51314), VO.Language.Language.GetText(51325)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(51309), VO.Language.Language.GetText(51314), VO.Language.Language.GetText(51344)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(51309), VO.Language.Language.GetText(51365), VO.Language.Language.GetText(51365)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(51309), VO.Language.Language.GetText(51365), VO.Language.Language.GetText(51365)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(51309), VO.Language.Language.GetText(51376), VO.Language.Language.GetText(51387)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(51402), VO.Language.Language.GetText(51407), VO.Language.Language.GetText(51407)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(51418), VO.Language.Language.GetText(51423), VO.Language.Language.GetText(51432)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(51418), VO.Language.Language.GetText(51447), VO.Language.Language.GetText(51456)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(51469), VO.Language.Language.GetText(51474), VO.Language.Language.GetText(51481)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(51494), VO.Language.Language.GetText(51499), VO.Language.Language.GetText(51508)));
            // All three arguments are one text, the fourth such row. That text is also the first
            // text of the next row and of one more row further down.
            Lst.Add(new ViaVO(VO.Language.Language.GetText(51525), VO.Language.Language.GetText(51525), VO.Language.Language.GetText(51525)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(51525), VO.Language.Language.GetText(51530), VO.Language.Language.GetText(51541)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(51570), VO.Language.Language.GetText(51575), VO.Language.Language.GetText(51575)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(51586), VO.Language.Language.GetText(51591), VO.Language.Language.GetText(51591)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(51602), VO.Language.Language.GetText(51607), VO.Language.Language.GetText(51616)));
            // All three arguments are one text, the fifth such row. That text later opens four
            // more rows, none of them next to this one.
            Lst.Add(new ViaVO(VO.Language.Language.GetText(51643), VO.Language.Language.GetText(51643), VO.Language.Language.GetText(51643)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(51648), VO.Language.Language.GetText(51653), VO.Language.Language.GetText(51653)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(49305), VO.Language.Language.GetText(51660), VO.Language.Language.GetText(51660)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(50232), VO.Language.Language.GetText(51671), VO.Language.Language.GetText(51671)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(49305), VO.Language.Language.GetText(51682), VO.Language.Language.GetText(51682)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(51643), VO.Language.Language.GetText(51693), VO.Language.Language.GetText(51704)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(51719), VO.Language.Language.GetText(51724), VO.Language.Language.GetText(51735)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(51643), VO.Language.Language.GetText(51750), VO.Language.Language.GetText(51761)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(51778), VO.Language.Language.GetText(51783), VO.Language.Language.GetText(51792)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(51525), VO.Language.Language.GetText(51805), VO.Language.Language.GetText(51816)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(51778), VO.Language.Language.GetText(51833), VO.Language.Language.GetText(51833)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(51778), VO.Language.Language.GetText(51842), VO.Language.Language.GetText(51842)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(51853), VO.Language.Language.GetText(51858), VO.Language.Language.GetText(51858)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(51206), VO.Language.Language.GetText(51867), VO.Language.Language.GetText(51876)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(51889), VO.Language.Language.GetText(51894), VO.Language.Language.GetText(51905)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(51920), VO.Language.Language.GetText(51925), VO.Language.Language.GetText(51936)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(50232), VO.Language.Language.GetText(51951), VO.Language.Language.GetText(51951)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(51920), VO.Language.Language.GetText(51962), VO.Language.Language.GetText(51973)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(51920), VO.Language.Language.GetText(51986), VO.Language.Language.GetText(51997)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(49305), VO.Language.Language.GetText(52010), VO.Language.Language.GetText(52010)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(52021), VO.Language.Language.GetText(52026), VO.Language.Language.GetText(52035)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(52021), VO.Language.Language.GetText(52026), VO.Language.Language.GetText(52058)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(52083), VO.Language.Language.GetText(52088), VO.Language.Language.GetText(52099)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(52083), VO.Language.Language.GetText(52112), VO.Language.Language.GetText(52123)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(51643), VO.Language.Language.GetText(52138), VO.Language.Language.GetText(52149)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(51280), VO.Language.Language.GetText(52166), VO.Language.Language.GetText(52177)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(51280), VO.Language.Language.GetText(52190), VO.Language.Language.GetText(52201)));
            // Shares its first and third texts with the row 21 rows above; only the middle text
            // differs.
            Lst.Add(new ViaVO(VO.Language.Language.GetText(51719), VO.Language.Language.GetText(52214), VO.Language.Language.GetText(51735)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(52225), VO.Language.Language.GetText(52230), VO.Language.Language.GetText(52241)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(52268), VO.Language.Language.GetText(52273), VO.Language.Language.GetText(52280)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(52293), VO.Language.Language.GetText(52298), VO.Language.Language.GetText(52307)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(51280), VO.Language.Language.GetText(52322), VO.Language.Language.GetText(52331)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(51853), VO.Language.Language.GetText(52348), VO.Language.Language.GetText(52359)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(51853), VO.Language.Language.GetText(52376), VO.Language.Language.GetText(52387)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(51853), VO.Language.Language.GetText(52404), VO.Language.Language.GetText(52411)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(51494), VO.Language.Language.GetText(52424), VO.Language.Language.GetText(52431)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(51643), VO.Language.Language.GetText(52448), VO.Language.Language.GetText(52457)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(46129), VO.Language.Language.GetText(52476), VO.Language.Language.GetText(52476)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(52487), VO.Language.Language.GetText(52492), VO.Language.Language.GetText(52503)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(52520), VO.Language.Language.GetText(52525), VO.Language.Language.GetText(52525)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(52534), VO.Language.Language.GetText(52539), VO.Language.Language.GetText(52539)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(52550), VO.Language.Language.GetText(52555), VO.Language.Language.GetText(52555)));
            // Same first two texts as the row above. There the second text is repeated as the
            // third; here the third is a different text.
            Lst.Add(new ViaVO(VO.Language.Language.GetText(52550), VO.Language.Language.GetText(52555), VO.Language.Language.GetText(52566)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(46129), VO.Language.Language.GetText(52579), VO.Language.Language.GetText(52579)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(52590), VO.Language.Language.GetText(52595), VO.Language.Language.GetText(52604)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(52617), VO.Language.Language.GetText(52622), VO.Language.Language.GetText(52631)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(52644), VO.Language.Language.GetText(52649), VO.Language.Language.GetText(52658)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(52520), VO.Language.Language.GetText(52677), VO.Language.Language.GetText(52686)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(52699), VO.Language.Language.GetText(52704), VO.Language.Language.GetText(52704)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(52715), VO.Language.Language.GetText(52720), VO.Language.Language.GetText(52731)));
            // Third row with this first text, after an adjacent pair near the top of the list.
            Lst.Add(new ViaVO(VO.Language.Language.GetText(46160), VO.Language.Language.GetText(52754), VO.Language.Language.GetText(52754)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(52765), VO.Language.Language.GetText(52770), VO.Language.Language.GetText(52770)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(52781), VO.Language.Language.GetText(52786), VO.Language.Language.GetText(52795)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(52810), VO.Language.Language.GetText(52815), VO.Language.Language.GetText(52815)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(47718), VO.Language.Language.GetText(52822), VO.Language.Language.GetText(52822)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(52833), VO.Language.Language.GetText(52838), VO.Language.Language.GetText(52849)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(52862), VO.Language.Language.GetText(52867), VO.Language.Language.GetText(52878)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(52897), VO.Language.Language.GetText(52902), VO.Language.Language.GetText(52913)));
            // Third row built with the list's very first text, 302 rows after the first two.
            Lst.Add(new ViaVO(VO.Language.Language.GetText(45707), VO.Language.Language.GetText(52932), VO.Language.Language.GetText(52943)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(50032), VO.Language.Language.GetText(52958), VO.Language.Language.GetText(52969)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(52982), VO.Language.Language.GetText(52987), VO.Language.Language.GetText(52996)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(48615), VO.Language.Language.GetText(53009), VO.Language.Language.GetText(53020)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(53033), VO.Language.Language.GetText(53038), VO.Language.Language.GetText(53049)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(52982), VO.Language.Language.GetText(53064), VO.Language.Language.GetText(53073)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(53088), VO.Language.Language.GetText(53093), VO.Language.Language.GetText(53102)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(48615), VO.Language.Language.GetText(53117), VO.Language.Language.GetText(53117)));
            // The sixth row to use this first text, after earlier runs of two and three rows.
            Lst.Add(new ViaVO(VO.Language.Language.GetText(47143), VO.Language.Language.GetText(53128), VO.Language.Language.GetText(53139)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(49705), VO.Language.Language.GetText(53158), VO.Language.Language.GetText(53158)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(51920), VO.Language.Language.GetText(53169), VO.Language.Language.GetText(53169)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(53178), VO.Language.Language.GetText(53183), VO.Language.Language.GetText(53194)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(53211), VO.Language.Language.GetText(53216), VO.Language.Language.GetText(53225)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(53211), VO.Language.Language.GetText(53216), VO.Language.Language.GetText(53242)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(53257), VO.Language.Language.GetText(53262), VO.Language.Language.GetText(53271)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(53292), VO.Language.Language.GetText(53297), VO.Language.Language.GetText(53308)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(53257), VO.Language.Language.GetText(53325), VO.Language.Language.GetText(53336)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(53257), VO.Language.Language.GetText(53355), VO.Language.Language.GetText(53364)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(53381), VO.Language.Language.GetText(53386), VO.Language.Language.GetText(53397)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(53420), VO.Language.Language.GetText(53425), VO.Language.Language.GetText(53432)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(53420), VO.Language.Language.GetText(53457), VO.Language.Language.GetText(53468)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(53420), VO.Language.Language.GetText(53493), VO.Language.Language.GetText(53504)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(53527), VO.Language.Language.GetText(53532), VO.Language.Language.GetText(53532)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(53543), VO.Language.Language.GetText(53548), VO.Language.Language.GetText(53557)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(53543), VO.Language.Language.GetText(53574), VO.Language.Language.GetText(53583)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(53600), VO.Language.Language.GetText(53605), VO.Language.Language.GetText(53616)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(49396), VO.Language.Language.GetText(53637), VO.Language.Language.GetText(53637)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(53646), VO.Language.Language.GetText(53651), VO.Language.Language.GetText(53662)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(53675), VO.Language.Language.GetText(53680), VO.Language.Language.GetText(53691)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(46683), VO.Language.Language.GetText(53704), VO.Language.Language.GetText(53704)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(53711), VO.Language.Language.GetText(53716), VO.Language.Language.GetText(53716)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(53088), VO.Language.Language.GetText(53725), VO.Language.Language.GetText(53736)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(53751), VO.Language.Language.GetText(53754), VO.Language.Language.GetText(53754)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(47432), VO.Language.Language.GetText(53765), VO.Language.Language.GetText(53776)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(53789), VO.Language.Language.GetText(53794), VO.Language.Language.GetText(53805)));
            // Seventh row with this first text, after a run of four and a later pair. It is far
            // from all of them.
            Lst.Add(new ViaVO(VO.Language.Language.GetText(50309), VO.Language.Language.GetText(53824), VO.Language.Language.GetText(53833)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(53846), VO.Language.Language.GetText(53851), VO.Language.Language.GetText(53862)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(53883), VO.Language.Language.GetText(53888), VO.Language.Language.GetText(53888)));
            Lst.Add(new ViaVO(VO.Language.Language.GetText(51778), VO.Language.Language.GetText(53897), VO.Language.Language.GetText(53897)));
            // Shares its first text with a row near the top of the list. The final row below also
            // repeats a first text from near the top.
            Lst.Add(new ViaVO(VO.Language.Language.GetText(46100), VO.Language.Language.GetText(53906), VO.Language.Language.GetText(53917)));
            // Last row of the list. Because nothing sorts Lst, the grid shows rows in this order
            // unless the user sorts by a column header.
            Lst.Add(new ViaVO(VO.Language.Language.GetText(45790), VO.Language.Language.GetText(53934), VO.Language.Language.GetText(53945)));
        }

        /// <summary>
        /// Runs on Shown rather than Load because focus can only move to a control that is already
        /// visible. Putting the caret in the find box lets the user start typing a search as soon
        /// as the window opens. OptionsFind.AlwaysVisible is set in InitializeComponent, so the
        /// visibility check normally passes.
        /// </summary>
        private void ViaTiposForm_Shown(object sender, EventArgs e)
        {
            // Controls.Find searches the grid's child controls recursively by name and returns an
            // array. If no control has the looked-up name, the array is empty and indexing it
            // throws. If the first match is not a FindControl, the as-cast gives null and reading
            // FindEdit throws. The text passed to Find must therefore match the find control's
            // name.
            if (gridView1.IsFindPanelVisible)
                ((gridView1.GridControl.Controls.Find(VO.Language.Language.GetText(53960), true)[0])
                       as DevExpress.XtraGrid.Controls.FindControl).FindEdit.Focus();
            
               
        }

        /// <summary>
        /// Wired to the button's Click in InitializeComponent. The button sets no DialogResult, so
        /// clicking it leaves the form open.
        /// </summary>
        private void simpleButtonSeleccionar_Click(object sender, EventArgs e)
        {
            // Selecciondo is written only by the AlSeleccionar handler, so the button confirms the
            // last row the grid helper reported as highlighted. Until such a report arrives it is
            // null, and an Entrar handler must accept null. With no Entrar handler set, the click
            // does nothing.
            if (Entrar != null)
                Entrar(Selecciondo);
        }

        /// <summary>
        /// components owns bindingSource1, which was created with it in InitializeComponent, so
        /// disposing components releases the binding source. The base call then disposes the child
        /// controls, including the grid and the button. components is null only if
        /// InitializeComponent never ran.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false, as on the finalizer path, the managed container is not
            // touched and only the base call runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs on both branches after any container disposal, so the base form's own cleanup
            // is never skipped.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The view is set non-editable and read-only, so the grid serves only for
        /// picking a row. OptionsFind.AlwaysVisible keeps the find panel on screen, which the Shown
        /// handler relies on when it focuses the search box. Each column's FieldName must name a
        /// ViaVO property for that column to show data. The binding source is typed to ViaVO so
        /// those field names resolve before Ini supplies any rows. Control names, captions and the
        /// icon resource key are all read through Language.GetText, so the icon lookup works only
        /// while that text matches the key stored in the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ViaTiposForm));
            this.simpleButtonSeleccionar = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonSeleccionar
            // 
            this.simpleButtonSeleccionar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.simpleButtonSeleccionar.ImageOptions.Image = Properties.Resources.Seleccionar16;
            this.simpleButtonSeleccionar.Location = new System.Drawing.Point(0, 410);
            this.simpleButtonSeleccionar.Name = VO.Language.Language.GetText(53991);
            this.simpleButtonSeleccionar.Size = new System.Drawing.Size(258, 23);
            this.simpleButtonSeleccionar.TabIndex = 1;
            this.simpleButtonSeleccionar.Text = VO.Language.Language.GetText(54038);
            this.simpleButtonSeleccionar.Click += new System.EventHandler(this.simpleButtonSeleccionar_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = VO.Language.Language.GetText(54061);
            this.gridControl1.Size = new System.Drawing.Size(258, 433);
            this.gridControl1.TabIndex = 2;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(ViaVO);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colNombre});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = VO.Language.Language.GetText(54086);
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsFind.AlwaysVisible = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colCodigo
            // 
            this.colCodigo.Caption = VO.Language.Language.GetText(54105);
            this.colCodigo.FieldName = VO.Language.Language.GetText(54118);
            this.colCodigo.Name = VO.Language.Language.GetText(54131);
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 0;
            this.colCodigo.Width = 61;
            // 
            // colNombre
            // 
            this.colNombre.Caption = VO.Language.Language.GetText(7548);
            this.colNombre.FieldName = VO.Language.Language.GetText(7548);
            this.colNombre.Name = VO.Language.Language.GetText(54150);
            this.colNombre.Visible = true;
            this.colNombre.VisibleIndex = 1;
            this.colNombre.Width = 179;
            // 
            // ViaTiposForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(258, 433);
            this.Controls.Add(this.simpleButtonSeleccionar);
            this.Controls.Add(this.gridControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject(VO.Language.Language.GetText(54169))));
            this.IconOptions.Image = Properties.Resources.SendingBay32;
            this.Name = VO.Language.Language.GetText(54228);
            this.Text = VO.Language.Language.GetText(54253);
            this.Shown += new System.EventHandler(this.ViaTiposForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
