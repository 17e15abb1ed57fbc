/*
 * Sets position, size, font, borders and data bindings for report labels and check boxes, measured
 * in tenths of a millimetre.
 */
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace Beltatra.FACT.Reportes
{
    public partial class RecogidaTripleReport
    {
        private void InitializeComponentPart8()
        {
            this.xrLabel115.Dpi = 254f;
            this.xrLabel115.Font = new Font(StringTable.Get(683), 9f);
            this.xrLabel115.LocationFloat = new PointFloat(1320.8f, 584.2f);
            this.xrLabel115.Name = StringTable.Get(14544);
            this.xrLabel115.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel115.SizeF = new SizeF(304.4395f, 38.10004f);
            this.xrLabel115.StyleName = StringTable.Get(161);
            this.xrLabel115.Text = StringTable.Get(14544);
            this.xrLabel117.Borders = BorderSide.Bottom;
            this.xrLabel117.BorderWidth = 0.5f;
            this.xrLabel117.CanGrow = false;
            this.xrLabel117.DataBindings.AddRange(new XRBinding[]
            {
                new XRBinding(StringTable.Get(180), null, StringTable.Get(933))
            });
            this.xrLabel117.Dpi = 254f;
            this.xrLabel117.Font = new Font(StringTable.Get(683), 9f);
            this.xrLabel117.LocationFloat = new PointFloat(177.7999f, 88.89995f);
            this.xrLabel117.Name = StringTable.Get(1541);
            this.xrLabel117.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel117.SizeF = new SizeF(127f, 38.10001f);
            this.xrLabel117.StyleName = StringTable.Get(161);
            this.xrLabel117.StylePriority.UseBorders = false;
            this.xrLabel117.StylePriority.UseBorderWidth = false;
            this.xrLabel117.Text = StringTable.Get(1541);
            this.xrLabel123.Borders = BorderSide.Bottom;
            this.xrLabel123.BorderWidth = 0.5f;
            this.xrLabel123.CanGrow = false;
            this.xrLabel123.DataBindings.AddRange(new XRBinding[]
            {
                new XRBinding(StringTable.Get(180), null, StringTable.Get(5684))
            });
            this.xrLabel123.Dpi = 254f;
            this.xrLabel123.Font = new Font(StringTable.Get(683), 9f);
            this.xrLabel123.LocationFloat = new PointFloat(177.7999f, 12.69999f);
            this.xrLabel123.Name = StringTable.Get(14565);
            this.xrLabel123.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel123.SizeF = new SizeF(127f, 38.10001f);
            this.xrLabel123.StyleName = StringTable.Get(161);
            this.xrLabel123.StylePriority.UseBorders = false;
            this.xrLabel123.StylePriority.UseBorderWidth = false;
            this.xrLabel123.Text = StringTable.Get(14565);
            this.xrLabel124.Borders = BorderSide.Bottom;
            this.xrLabel124.BorderWidth = 0.5f;
            this.xrLabel124.CanGrow = false;
            this.xrLabel124.DataBindings.AddRange(new XRBinding[]
            {
                new XRBinding(StringTable.Get(180), null, StringTable.Get(14586))
            });
            this.xrLabel124.Dpi = 254f;
            this.xrLabel124.Font = new Font(StringTable.Get(683), 9f);
            this.xrLabel124.LocationFloat = new PointFloat(304.8f, 12.69999f);
            this.xrLabel124.Name = StringTable.Get(14613);
            this.xrLabel124.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel124.SizeF = new SizeF(431.8f, 38.10001f);
            this.xrLabel124.StyleName = StringTable.Get(161);
            this.xrLabel124.StylePriority.UseBorders = false;
            this.xrLabel124.StylePriority.UseBorderWidth = false;
            this.xrLabel125.CanGrow = false;
            this.xrLabel125.DataBindings.AddRange(new XRBinding[]
            {
                new XRBinding(StringTable.Get(180), null, StringTable.Get(21673), StringTable.Get(200))
            });
            this.xrLabel125.Dpi = 254f;
            this.xrLabel125.Font = new Font(StringTable.Get(683), 9f);
            this.xrLabel125.LocationFloat = new PointFloat(1117.6f, 660.4f);
            this.xrLabel125.Name = StringTable.Get(21733);
            this.xrLabel125.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel125.SizeF = new SizeF(189.9045f, 38.09998f);
            this.xrLabel125.StyleName = StringTable.Get(161);
            this.xrLabel125.Text = StringTable.Get(21733);
            this.xrLabel132.Borders = BorderSide.Bottom;
            this.xrLabel132.BorderWidth = 0.5f;
            this.xrLabel132.CanGrow = false;
            this.xrLabel132.DataBindings.AddRange(new XRBinding[]
            {
                new XRBinding(StringTable.Get(180), null, StringTable.Get(1562))
            });
            this.xrLabel132.Dpi = 254f;
            this.xrLabel132.Font = new Font(StringTable.Get(683), 9f);
            this.xrLabel132.LocationFloat = new PointFloat(1003.3f, 342.9f);
            this.xrLabel132.Name = StringTable.Get(1589);
            this.xrLabel132.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel132.SizeF = new SizeF(241.3f, 38.10001f);
            this.xrLabel132.StyleName = StringTable.Get(161);
            this.xrLabel132.StylePriority.UseBorders = false;
            this.xrLabel132.StylePriority.UseBorderWidth = false;
            this.xrLabel132.Text = StringTable.Get(1589);
            this.xrLabel134.Borders = BorderSide.Bottom;
            this.xrLabel134.BorderWidth = 0.5f;
            this.xrLabel134.CanGrow = false;
            this.xrLabel134.DataBindings.AddRange(new XRBinding[]
            {
                new XRBinding(StringTable.Get(180), null, StringTable.Get(1610))
            });
            this.xrLabel134.Dpi = 254f;
            this.xrLabel134.Font = new Font(StringTable.Get(683), 9f);
            this.xrLabel134.LocationFloat = new PointFloat(1003.3f, 381f);
            this.xrLabel134.Name = StringTable.Get(1623);
            this.xrLabel134.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel134.SizeF = new SizeF(622.3f, 38.10001f);
            this.xrLabel134.StyleName = StringTable.Get(161);
            this.xrLabel134.StylePriority.UseBorders = false;
            this.xrLabel134.StylePriority.UseBorderWidth = false;
            this.xrLabel134.Text = StringTable.Get(1623);
            this.xrLabel135.Borders = BorderSide.Bottom;
            this.xrLabel135.BorderWidth = 0.5f;
            this.xrLabel135.CanGrow = false;
            this.xrLabel135.DataBindings.AddRange(new XRBinding[]
            {
                new XRBinding(StringTable.Get(180), null, StringTable.Get(7403))
            });
            this.xrLabel135.Dpi = 254f;
            this.xrLabel135.Font = new Font(StringTable.Get(683), 9f);
            this.xrLabel135.LocationFloat = new PointFloat(825.5f, 12.69999f);
            this.xrLabel135.Name = StringTable.Get(14634);
            this.xrLabel135.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel135.SizeF = new SizeF(127f, 38.10001f);
            this.xrLabel135.StyleName = StringTable.Get(161);
            this.xrLabel135.StylePriority.UseBorders = false;
            this.xrLabel135.StylePriority.UseBorderWidth = false;
            this.xrLabel135.Text = StringTable.Get(14634);
            this.xrLabel136.Borders = BorderSide.Bottom;
            this.xrLabel136.BorderWidth = 0.5f;
            this.xrLabel136.CanGrow = false;
            this.xrLabel136.DataBindings.AddRange(new XRBinding[]
            {
                new XRBinding(StringTable.Get(180), null, StringTable.Get(14655))
            });
            this.xrLabel136.Dpi = 254f;
            this.xrLabel136.Font = new Font(StringTable.Get(683), 9f);
            this.xrLabel136.LocationFloat = new PointFloat(952.5f, 12.69999f);
            this.xrLabel136.Name = StringTable.Get(14692);
            this.xrLabel136.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel136.SizeF = new SizeF(431.8f, 38.10001f);
            this.xrLabel136.StyleName = StringTable.Get(161);
            this.xrLabel136.StylePriority.UseBorders = false;
            this.xrLabel136.StylePriority.UseBorderWidth = false;
            this.xrLabel136.Text = StringTable.Get(14692);
            this.xrLabel138.Borders = BorderSide.Bottom;
            this.xrLabel138.BorderWidth = 0.5f;
            this.xrLabel138.CanGrow = false;
            this.xrLabel138.DataBindings.AddRange(new XRBinding[]
            {
                new XRBinding(StringTable.Get(180), null, StringTable.Get(1644))
            });
            this.xrLabel138.Dpi = 254f;
            this.xrLabel138.Font = new Font(StringTable.Get(683), 9f);
            this.xrLabel138.LocationFloat = new PointFloat(1003.3f, 177.8f);
            this.xrLabel138.Name = StringTable.Get(1659);
            this.xrLabel138.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel138.SizeF = new SizeF(622.3f, 38.09999f);
            this.xrLabel138.StyleName = StringTable.Get(161);
            this.xrLabel138.StylePriority.UseBorders = false;
            this.xrLabel138.StylePriority.UseBorderWidth = false;
            this.xrLabel138.Text = StringTable.Get(1659);
            this.xrLabel141.Borders = BorderSide.Bottom;
            this.xrLabel141.BorderWidth = 0.5f;
            this.xrLabel141.CanGrow = false;
            this.xrLabel141.DataBindings.AddRange(new XRBinding[]
            {
                new XRBinding(StringTable.Get(180), null, StringTable.Get(1680))
            });
            this.xrLabel141.Dpi = 254f;
            this.xrLabel141.Font = new Font(StringTable.Get(683), 9f);
            this.xrLabel141.LocationFloat = new PointFloat(1003.3f, 304.8f);
            this.xrLabel141.Name = StringTable.Get(1701);
            this.xrLabel141.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel141.SizeF = new SizeF(622.3f, 38.10001f);
            this.xrLabel141.StyleName = StringTable.Get(161);
            this.xrLabel141.StylePriority.UseBorders = false;
            this.xrLabel141.StylePriority.UseBorderWidth = false;
            this.xrLabel141.Text = StringTable.Get(1701);
            this.xrLabel143.Borders = BorderSide.Bottom;
            this.xrLabel143.BorderWidth = 0.5f;
            this.xrLabel143.CanGrow = false;
            this.xrLabel143.DataBindings.AddRange(new XRBinding[]
            {
                new XRBinding(StringTable.Get(180), null, StringTable.Get(1722))
            });
            this.xrLabel143.Dpi = 254f;
            this.xrLabel143.Font = new Font(StringTable.Get(683), 9f);
            this.xrLabel143.LocationFloat = new PointFloat(1003.3f, 419.1f);
            this.xrLabel143.Name = StringTable.Get(1741);
            this.xrLabel143.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel143.SizeF = new SizeF(241.3f, 38.10001f);
            this.xrLabel143.StyleName = StringTable.Get(161);
            this.xrLabel143.StylePriority.UseBorders = false;
            this.xrLabel143.StylePriority.UseBorderWidth = false;
            this.xrLabel143.Text = StringTable.Get(1741);
            this.xrCheckBox5.DataBindings.AddRange(new XRBinding[]
            {
                new XRBinding(StringTable.Get(21547), null, StringTable.Get(21754))
            });
            this.xrCheckBox5.Dpi = 254f;
            this.xrCheckBox5.Font = new Font(StringTable.Get(683), 9f);
            this.xrCheckBox5.LocationFloat = new PointFloat(444.5f, 584.2f);
            this.xrCheckBox5.Name = StringTable.Get(23734);
            this.xrCheckBox5.SizeF = new SizeF(50.79999f, 38.09998f);
            this.xrLabel147.Borders = BorderSide.Bottom;
            this.xrLabel147.BorderWidth = 0.5f;
            this.xrLabel147.CanGrow = false;
            this.xrLabel147.DataBindings.AddRange(new XRBinding[]
            {
                new XRBinding(StringTable.Get(180), null, StringTable.Get(1177), StringTable.Get(1762))
            });
            this.xrLabel147.Dpi = 254f;
            this.xrLabel147.Font = new Font(StringTable.Get(683), 9f);
            this.xrLabel147.LocationFloat = new PointFloat(749.3f, 88.89995f);
            this.xrLabel147.Name = StringTable.Get(1781);
            this.xrLabel147.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel147.SizeF = new SizeF(152.4f, 38.10001f);
            this.xrLabel147.StyleName = StringTable.Get(161);
            this.xrLabel147.StylePriority.UseBorders = false;
            this.xrLabel147.StylePriority.UseBorderWidth = false;
            this.xrLabel148.Borders = BorderSide.Bottom;
            this.xrLabel148.BorderWidth = 0.5f;
            this.xrLabel148.CanGrow = false;
            this.xrLabel148.DataBindings.AddRange(new XRBinding[]
            {
                new XRBinding(StringTable.Get(180), null, StringTable.Get(1205), StringTable.Get(1762))
            });
            this.xrLabel148.Dpi = 254f;
            this.xrLabel148.Font = new Font(StringTable.Get(683), 9f);
            this.xrLabel148.LocationFloat = new PointFloat(1003.3f, 88.89995f);
            this.xrLabel148.Name = StringTable.Get(1802);
            this.xrLabel148.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel148.SizeF = new SizeF(152.4f, 38.10001f);
            this.xrLabel148.StyleName = StringTable.Get(161);
            this.xrLabel148.StylePriority.UseBorders = false;
            this.xrLabel148.StylePriority.UseBorderWidth = false;
            this.xrLabel149.Borders = BorderSide.Bottom;
            this.xrLabel149.BorderWidth = 0.5f;
            this.xrLabel149.CanGrow = false;
            this.xrLabel149.DataBindings.AddRange(new XRBinding[]
            {
                new XRBinding(StringTable.Get(180), null, StringTable.Get(1235), StringTable.Get(1762))
            });
            this.xrLabel149.Dpi = 254f;
            this.xrLabel149.Font = new Font(StringTable.Get(683), 9f);
            this.xrLabel149.LocationFloat = new PointFloat(1257.3f, 88.89995f);
            this.xrLabel149.Name = StringTable.Get(1823);
            this.xrLabel149.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel149.SizeF = new SizeF(152.3999f, 38.10001f);
            this.xrLabel149.StyleName = StringTable.Get(161);
            this.xrLabel149.StylePriority.UseBorders = false;
            this.xrLabel149.StylePriority.UseBorderWidth = false;
            this.xrLabel150.CanGrow = false;
            this.xrLabel150.DataBindings.AddRange(new XRBinding[]
            {
                new XRBinding(StringTable.Get(180), null, StringTable.Get(1265), StringTable.Get(1762))
            });
            this.xrLabel150.Dpi = 254f;
            this.xrLabel150.Font = new Font(StringTable.Get(683), 9f);
            this.xrLabel150.LocationFloat = new PointFloat(393.7f, 88.89995f);
            this.xrLabel150.Name = StringTable.Get(1844);
            this.xrLabel150.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel150.SizeF = new SizeF(152.4f, 38.10001f);
            this.xrLabel150.StyleName = StringTable.Get(161);
            this.xrCheckBox6.DataBindings.AddRange(new XRBinding[]
            {
                new XRBinding(StringTable.Get(21547), null, StringTable.Get(23757))
            });
            this.xrCheckBox6.Dpi = 254f;
            this.xrCheckBox6.Font = new Font(StringTable.Get(683), 9f);
            this.xrCheckBox6.LocationFloat = new PointFloat(1562.695f, 88.9f);
            this.xrCheckBox6.Name = StringTable.Get(23808);
            this.xrCheckBox6.SizeF = new SizeF(50.80017f, 38.1f);
            this.xrCheckBox7.DataBindings.AddRange(new XRBinding[]
            {
                new XRBinding(StringTable.Get(21547), null, StringTable.Get(21810))
            });
            this.xrCheckBox7.Dpi = 254f;
            this.xrCheckBox7.Font = new Font(StringTable.Get(683), 9f);
            this.xrCheckBox7.LocationFloat = new PointFloat(660.4f, 584.2f);
            this.xrCheckBox7.Name = StringTable.Get(23831);
            this.xrCheckBox7.SizeF = new SizeF(50.79999f, 38.09998f);
            this.xrCheckBox8.DataBindings.AddRange(new XRBinding[]
            {
                new XRBinding(StringTable.Get(21547), null, StringTable.Get(21864))
            });
            this.xrCheckBox8.Dpi = 254f;
            this.xrCheckBox8.Font = new Font(StringTable.Get(683), 9f);
            this.xrCheckBox8.LocationFloat = new PointFloat(660.4f, 546.1f);
            this.xrCheckBox8.Name = StringTable.Get(23854);
            this.xrCheckBox8.SizeF = new SizeF(50.79999f, 38.10004f);
            this.xrLabel152.CanGrow = false;
            this.xrLabel152.DataBindings.AddRange(new XRBinding[]
            {
                new XRBinding(StringTable.Get(180), null, StringTable.Get(23546))
            });
            this.xrLabel152.Dpi = 254f;
            this.xrLabel152.Font = new Font(StringTable.Get(683), 9f);
            this.xrLabel152.LocationFloat = new PointFloat(1498.6f, 12.69999f);
            this.xrLabel152.Name = StringTable.Get(23877);
            this.xrLabel152.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel152.SizeF = new SizeF(101.6f, 38.10001f);
            this.xrLabel152.StyleName = StringTable.Get(161);
            this.xrLabel152.Text = StringTable.Get(23877);
            this.xrLabel155.Borders = BorderSide.Bottom;
            this.xrLabel155.BorderWidth = 0.5f;
            this.xrLabel155.CanGrow = false;
            this.xrLabel155.DataBindings.AddRange(new XRBinding[]
            {
                new XRBinding(StringTable.Get(180), null, StringTable.Get(1865))
            });
            this.xrLabel155.Dpi = 254f;
            this.xrLabel155.Font = new Font(StringTable.Get(683), 9f);
            this.xrLabel155.LocationFloat = new PointFloat(1003.3f, 457.2f);
            this.xrLabel155.Name = StringTable.Get(857);
            this.xrLabel155.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel155.SizeF = new SizeF(622.2997f, 38.09998f);
            this.xrLabel155.StyleName = StringTable.Get(161);
            this.xrLabel155.StylePriority.UseBorders = false;
            this.xrLabel155.StylePriority.UseBorderWidth = false;
            this.xrLabel155.Text = StringTable.Get(857);
            this.xrCheckBox9.DataBindings.AddRange(new XRBinding[]
            {
                new XRBinding(StringTable.Get(21547), null, StringTable.Get(21916))
            });
            this.xrCheckBox9.Dpi = 254f;
            this.xrCheckBox9.Font = new Font(StringTable.Get(683), 9f);
            this.xrCheckBox9.LocationFloat = new PointFloat(215.9f, 584.2f);
            this.xrCheckBox9.Name = StringTable.Get(23898);
            this.xrCheckBox9.SizeF = new SizeF(50.79999f, 38.09998f);
            this.xrLabel160.Borders = BorderSide.Top | BorderSide.Bottom;
            this.xrLabel160.BorderWidth = 0.5f;
            this.xrLabel160.CanGrow = false;
            this.xrLabel160.DataBindings.AddRange(new XRBinding[]
            {
                new XRBinding(StringTable.Get(180), null, StringTable.Get(1312))
            });
            this.xrLabel160.Dpi = 254f;
            this.xrLabel160.Font = new Font(StringTable.Get(683), 9f);
            this.xrLabel160.LocationFloat = new PointFloat(127f, 495.3f);
            this.xrLabel160.Name = StringTable.Get(1920);
            this.xrLabel160.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel160.SizeF = new SizeF(1499.791f, 38.10004f);
            this.xrLabel160.StyleName = StringTable.Get(161);
            this.xrLabel160.StylePriority.UseBorders = false;
            this.xrLabel160.StylePriority.UseBorderWidth = false;
            this.xrLabel160.Text = StringTable.Get(1920);
            this.xrCheckBox11.DataBindings.AddRange(new XRBinding[]
            {
                new XRBinding(StringTable.Get(21547), null, StringTable.Get(21960))
            });
            this.xrCheckBox11.Dpi = 254f;
            this.xrCheckBox11.Font = new Font(StringTable.Get(683), 9f);
            this.xrCheckBox11.LocationFloat = new PointFloat(215.9f, 546.1f);
            this.xrCheckBox11.Name = StringTable.Get(23921);
            this.xrCheckBox11.SizeF = new SizeF(50.79999f, 38.10004f);
            this.xrLabel164.Borders = BorderSide.Bottom;
            this.xrLabel164.BorderWidth = 0.5f;
            this.xrLabel164.CanGrow = false;
            this.xrLabel164.DataBindings.AddRange(new XRBinding[]
            {
                new XRBinding(StringTable.Get(180), null, StringTable.Get(1941))
            });
            this.xrLabel164.Dpi = 254f;
            this.xrLabel164.Font = new Font(StringTable.Get(683), 9f);
            this.xrLabel164.LocationFloat = new PointFloat(254f, 342.9f);
            this.xrLabel164.Name = StringTable.Get(1968);
            this.xrLabel164.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel164.SizeF = new SizeF(241.3f, 38.10001f);
            this.xrLabel164.StyleName = StringTable.Get(161);
            this.xrLabel164.StylePriority.UseBorders = false;
            this.xrLabel164.StylePriority.UseBorderWidth = false;
            this.xrLabel164.Text = StringTable.Get(1968);
            this.xrLabel167.CanGrow = false;
            this.xrLabel167.DataBindings.AddRange(new XRBinding[]
            {
                new XRBinding(StringTable.Get(180), null, StringTable.Get(1396), StringTable.Get(200))
            });
            this.xrLabel167.Dpi = 254f;
            this.xrLabel167.Font = new Font(StringTable.Get(683), 9f);
            this.xrLabel167.LocationFloat = new PointFloat(1117.6f, 622.3f);
            this.xrLabel167.Name = StringTable.Get(1989);
            this.xrLabel167.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel167.SizeF = new SizeF(189.9045f, 38.09985f);
            this.xrLabel167.StyleName = StringTable.Get(161);
            this.xrLabel167.Text = StringTable.Get(1989);
            this.xrLabel168.Borders = BorderSide.Bottom;
            this.xrLabel168.BorderWidth = 0.5f;
            this.xrLabel168.CanGrow = false;
            this.xrLabel168.DataBindings.AddRange(new XRBinding[]
            {
                new XRBinding(StringTable.Get(180), null, StringTable.Get(9135))
            });
            this.xrLabel168.Dpi = 254f;
            this.xrLabel168.Font = new Font(StringTable.Get(683), 9f);
            this.xrLabel168.LocationFloat = new PointFloat(254f, 127f);
            this.xrLabel168.Name = StringTable.Get(14713);
            this.xrLabel168.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel168.SizeF = new SizeF(533.4f, 38.10001f);
            this.xrLabel168.StyleName = StringTable.Get(161);
            this.xrLabel168.StylePriority.UseBorders = false;
            this.xrLabel168.StylePriority.UseBorderWidth = false;
            this.xrLabel168.Text = StringTable.Get(14713);
            this.xrLabel169.Borders = BorderSide.Bottom;
            this.xrLabel169.BorderWidth = 0.5f;
            this.xrLabel169.CanGrow = false;
            this.xrLabel169.DataBindings.AddRange(new XRBinding[]
            {
                new XRBinding(StringTable.Get(180), null, StringTable.Get(10123))
            });
            this.xrLabel169.Dpi = 254f;
            this.xrLabel169.Font = new Font(StringTable.Get(683), 9f);
            this.xrLabel169.LocationFloat = new PointFloat(990.6f, 127f);
            this.xrLabel169.Name = StringTable.Get(14734);
            this.xrLabel169.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel169.SizeF = new SizeF(558.8f, 38.10001f);
            this.xrLabel169.StyleName = StringTable.Get(161);
            this.xrLabel169.StylePriority.UseBorders = false;
            this.xrLabel169.StylePriority.UseBorderWidth = false;
            this.xrLabel169.Text = StringTable.Get(14734);
            this.xrLabel170.Borders = BorderSide.Bottom;
            this.xrLabel170.BorderWidth = 0.5f;
            this.xrLabel170.CanGrow = false;
            this.xrLabel170.DataBindings.AddRange(new XRBinding[]
            {
                new XRBinding(StringTable.Get(180), null, StringTable.Get(2010))
            });
            this.xrLabel170.Dpi = 254f;
            this.xrLabel170.Font = new Font(StringTable.Get(683), 9f);
            this.xrLabel170.LocationFloat = new PointFloat(254f, 381f);
            this.xrLabel170.Name = StringTable.Get(2023);
            this.xrLabel170.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel170.SizeF = new SizeF(558.8f, 38.10001f);
            this.xrLabel170.StyleName = StringTable.Get(161);
            this.xrLabel170.StylePriority.UseBorders = false;
            this.xrLabel170.StylePriority.UseBorderWidth = false;
            this.xrLabel170.Text = StringTable.Get(2023);
            this.xrCheckBox12.DataBindings.AddRange(new XRBinding[]
            {
                new XRBinding(StringTable.Get(21547), null, StringTable.Get(22031))
            });
            this.xrCheckBox12.Dpi = 254f;
            this.xrCheckBox12.Font = new Font(StringTable.Get(683), 9f);
            this.xrCheckBox12.LocationFloat = new PointFloat(444.5f, 546.1f);
            this.xrCheckBox12.Name = StringTable.Get(23946);
            this.xrCheckBox12.SizeF = new SizeF(50.79999f, 38.10004f);
            this.xrLabel172.Borders = BorderSide.Bottom;
            this.xrLabel172.BorderWidth = 0.5f;
            this.xrLabel172.CanGrow = false;
            this.xrLabel172.DataBindings.AddRange(new XRBinding[]
            {
                new XRBinding(StringTable.Get(180), null, StringTable.Get(2044))
            });
            this.xrLabel172.Dpi = 254f;
            this.xrLabel172.Font = new Font(StringTable.Get(683), 9f);
            this.xrLabel172.LocationFloat = new PointFloat(254f, 177.8f);
            this.xrLabel172.Name = StringTable.Get(2059);
            this.xrLabel172.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel172.SizeF = new SizeF(558.8f, 38.09999f);
            this.xrLabel172.StyleName = StringTable.Get(161);
            this.xrLabel172.StylePriority.UseBorders = false;
            this.xrLabel172.StylePriority.UseBorderWidth = false;
            this.xrLabel172.Text = StringTable.Get(2059);
            this.xrLabel175.Borders = BorderSide.Bottom;
            this.xrLabel175.BorderWidth = 0.5f;
            this.xrLabel175.CanGrow = false;
        }
    }
}
