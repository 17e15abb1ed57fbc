/*
 * Fills in route distances for towns that lack one by querying the DINAPAQ web service. The public
 * async method loads those records, logs in once, splits the list into at most two slices and runs
 * a worker task on each. All workers share the same ProgresoVO and login token. Each worker
 * updates its items in place, so the loaded list holds the results once the tasks finish. A
 * polling loop reports progress each second, and the changed items are then saved one by one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.Plataformas.DinaWebService;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Plataformas.DINAPAQ;

public partial class DinapWS : PlataformaBase, IPlataformaServicios
{
	// ConsultarVersion and Login(int) serve PoblacionRutasDescargar(ProgresoVO), which nothing
	// calls: the version is the program's, the login that of the first active DINAPAQ route.
	private ResultVO<string> ConsultarVersion()
	{
		return new ResultVO<string>(typeof(DinapWS).Assembly.GetName().Version.ToString(), true, "", 1);
	}

	private ResultVO<string> Login(int _version)
	{
		ResultVO<System.ComponentModel.BindingList<RutaVO>> rutas = new BLL.RutasBLL().ListadoRutasConPlataformayActivos();
		if (!rutas.Ok)
		{
			return new ResultVO<string>(rutas);
		}
		// Only the first active DINAPAQ route is used, and its login stands for all of them.
		RutaVO ruta = rutas.Value.FirstOrDefault((RutaVO r) => r.PlataformaCodigo == PlataformaEn.DINAPAQ);
		if (ruta == null)
		{
			return new ResultVO<string>(false, $"No hay ninguna ruta activa de DINAPAQ (versión {_version}).", 0);
		}
		return Login(ruta);
	}

	/// <summary>
	/// The worker loop runs on its own task over one slice.
	/// </summary>
	private void PoblacionRutasDescargar(int miHilo, List<PoblacionRutaVO> lista, ProgresoVO p, ResultVO<string> loginRes)
	{
		using WebServService webServService = new WebServService();
		webServService.Url = URLEndPoint; 
		webServService.ROClientIDHeaderValue = new ROClientIDHeader();
		// The login value goes into the client ID header for every call, so a successful login is
		// needed before any worker starts.
		webServService.ROClientIDHeaderValue.ID = loginRes.Value;
		foreach (PoblacionRutaVO item in lista)
		{
			// The counter rises before the cancel check, so a cancelled item still counts; the
			// message changes only on every 20th item.
			p.Contador++;
			if (p.EsCancelar)
			{
				break;
			}
			// KM0 items are not queried; a nonzero distance is reset to 0 so the save step writes
			// it.
			if (item.KM0)
			{
				if (item.Kilometros > 0m)
				{
					item.Kilometros = 0m;
					if (p.Contador % 20 == 0)
					{
						p.Mensaje = $"H{miHilo}, {item.PoblacionNombre} [{item.CodigoPostal}] = {item.Kilometros}";
					}
				}
				continue;
			}
			bool isKM = false;
			double num = 0.0;
			try
			{
				num = webServService.ConsKilometros(item.PoblacionNombre, item.CodigoPostal, out isKM);
				// The returned distance is doubled before it is compared and stored, so 37.5
				// becomes 75.
				num *= 2.0;
			}
			catch (Exception ex)
			{
				// A failing item keeps its values, and the loop moves on to the next one.
				p.ErrorAdd(ex.Message);
				continue;
			}
			if (item.Kilometros != (decimal)num || item.KM0 != isKM)
			{
				item.Kilometros = (decimal)num;
				item.KM0 = isKM;
				if (p.Contador % 20 == 0)
				{
					p.Mensaje = $"H{miHilo}, {item.PoblacionNombre} [{item.CodigoPostal}] = {item.Kilometros}";
				}
			}
		}
		p.Mensaje = $"H{miHilo} -> terminado.";
		// The slice is a copy made with ToList, so this does not empty the caller's list.
		lista.Clear();
	}

	public new async Task PoblacionRutasDescargar(ProgresoVO p)
	{
		p.Clear();
		using WebClient client = new WebClient();
		client.DownloadProgressChanged += delegate(object s, DownloadProgressChangedEventArgs e)
		{
			p.Mensaje = "Descargando cp ..."; 
			p.Porcentaje = e.ProgressPercentage;
		};
		try
		{
			ResultVO<List<PoblacionRutaVO>> allNoKm = new PoblacionRutasDAL().GetAllNoKm();
			if (allNoKm.Success < ResultEnum.SUCCESSFUL)
			{
				p.ErrorAdd(allNoKm.Message);
			}
			if (allNoKm.Value.Count > 0)
			{
				List<Task> taskList = new List<Task>();
				// With 7 records each slice takes 3; the last slice takes all the rest (items 3 to
				// 6). With 1 record, 1/2 is 0, so one slice of one record is used.
				int num = 2;
				int num2 = allNoKm.Value.Count / num;
				if (num2 == 0)
				{
					num2 = 1;
					num = allNoKm.Value.Count;
				}
				p.Last.Contador = 0;
				p.Last.Max = allNoKm.Value.Count;
				p.Last.Mensaje = $"PC: Descargar Distancia. Dividido en {num} hilos de {num2} registros";
				ResultVO<string> resultVO = ConsultarVersion();
				if (resultVO.Success < ResultEnum.WARN)
				{
					p.ErrorAdd(resultVO.Message);
					return;
				}
				int dinapVersion = new UbConvert().AEntero(resultVO.Value.Replace(".", ""));
				ResultVO<string> loginRes = Login(dinapVersion);
				if (loginRes.Success < ResultEnum.WARN)
				{
					p.ErrorAdd(loginRes.Message);
					return;
				}
				for (int i = 1; i <= num; i++)
				{
					// The loop variable is copied here so that each task captures its own slice
					// number.
					int miHilo = i;
					List<PoblacionRutaVO> lista = allNoKm.Value.Skip((miHilo - 1) * num2).Take(num2).ToList();
					if (i == num)
					{
						lista = allNoKm.Value.Skip((miHilo - 1) * num2).ToList();
					}
					taskList.Add(Task.Run(delegate
					{
						PoblacionRutasDescargar(miHilo, lista, p, loginRes);
					}));
				}
				while (taskList.Sum((Task d) => d.IsCompleted ? 1 : 0) < taskList.Count)
				{
					// Progress is recounted each second as the number of items with a nonzero
					// distance across the whole list.
					p.Last.Contador = allNoKm.Value.Sum((PoblacionRutaVO d) => (d.Kilometros != default(decimal)) ? 1 : 0);
					p.Last.Max = allNoKm.Value.Count;
					await Task.Delay(1000);
				}
				// The workers only change the listed items; those that now have a distance or KM0
				// are saved here, once every worker has finished.
				PoblacionRutasDAL poblacionRutasDAL = new PoblacionRutasDAL();
				foreach (PoblacionRutaVO item in allNoKm.Value.Where((PoblacionRutaVO d) => d.Kilometros != default(decimal) || d.KM0))
				{
					ResultVO<PoblacionRutaVO> resActualizar = poblacionRutasDAL.Actualizar(item);
					if (!resActualizar.Ok)
					{
						p.ErrorAdd(resActualizar.Message);
					}
				}
			}
			Tools.SetCursorDefault();
		}
		catch (Exception ex)
		{
			// Exceptions are logged and added to p rather than thrown, so the returned task still
			// completes normally.
			Tools.LogError(ex);
			p.ErrorAdd(ex.Message);
		}
	}
}
