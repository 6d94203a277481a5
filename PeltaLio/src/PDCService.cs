using System;
using BLServicesBaseInterfaces;
using BXPPSMobilePDCServices;

namespace PeltaLio
{
	/// <summary>
	/// One connection to the business server, made from AppLogic's server configuration; used as
	/// <c>using (PDCService s = new PDCService()) s.Instance.Method(BLRequestCtx, ...)</c>.
	/// </summary>
	public class PDCService : IDisposable
	{
		public IPDCServices Instance { get; }

		public PDCService()
		{
			BLServerConfiguration cfg = AppLogic.Me.BLServerCfg;
			Instance = AppLogic.Me.UIConnector.GetOnlineServerServices(new Uri(cfg.ServerURL), cfg.AccessToken, cfg.ServiceContext, cfg.ContextUser, cfg.ContextPassword, cfg.Language);
		}

		public void Dispose()
		{
			(Instance as IDisposable)?.Dispose();
		}
	}
}
