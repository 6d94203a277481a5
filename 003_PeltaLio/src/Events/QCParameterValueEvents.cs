using System;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;

namespace PeltaLio.Events
{
	/// <summary>
	/// Implementation of the IQCParameterValueEvents.
	/// </summary>
	// TODO: filled by its job's issue
	public class QCParameterValueEvents : EventsBase, IQCParameterValueEvents
	{
		protected new IQCParameterValueScreen Screen
		{
			get { return (IQCParameterValueScreen)base.Screen; }
		}

		public QCParameterValueEvents(IQCParameterValueScreen screen)
			: base(screen)
		{
		}

		public override void OnLoad()
		{
			base.OnLoad();
		}

		public void OnActivate()
		{
		}

		public override void OnUnload()
		{
			base.OnUnload();
		}

		public override void OnTimeOut()
		{
			base.OnTimeOut();
		}

		public void OnModifyPressed()
		{
		}

		public void OnCancelPressed()
		{
		}

		public void OnFocusedChanged(object item)
		{
		}

		public void OnSetNextPressed()
		{
		}
	}
}
