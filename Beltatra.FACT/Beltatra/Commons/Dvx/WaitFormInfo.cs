using System;
using DevExpress.XtraSplashScreen;
using Beltatra.Commons.VO;

namespace Beltatra.Commons.Dvx
{
    /// <summary>
    /// Wait form of the long processes: shows the title, the last message and the percentage of a
    /// ProgresoVO sent with WaitFormCommand.Informacion.
    /// </summary>
    public class WaitFormInfo : WaitForm
    {
        public enum WaitFormCommand
        {
            Informacion
        }

        public WaitFormInfo()
        {
            Name = "WaitFormInfo";
        }

        /// <summary>
        /// Sends the progress to the wait form the manager shows; without one nothing happens.
        /// </summary>
        public static void UpdateWaitForm(ProgresoVO _p, SplashScreenManager _Ssm)
        {
            if (_Ssm == null) return;
            _Ssm.SendCommand(WaitFormCommand.Informacion, _p);
        }

        public override void ProcessCommand(Enum cmd, object arg)
        {
            base.ProcessCommand(cmd, arg);
            if (!(cmd is WaitFormCommand) || (WaitFormCommand)cmd != WaitFormCommand.Informacion) return;
            ProgresoVO p = arg as ProgresoVO;
            if (p == null) return;
            Action Poner = () =>
            {
                if (!string.IsNullOrEmpty(p.Titulo)) SetCaption(p.Titulo);
                string Texto = p.Mensaje ?? string.Empty;
                if (p.Maximo > 0) Texto += " (" + p.Porcentaje + "%)";
                SetDescription(Texto);
            };
            if (InvokeRequired) BeginInvoke(Poner); else Poner();
        }
    }
}
