using System.ComponentModel;
using HibernatingRhinos.Profiler.Client.Services.QueryPlan;

namespace HibernatingRhinos.Profiler.Client.Model.QueryPlan
{
	/// <summary>
	/// The query plan dialog's model: the plan's root step and whether the zoom panel shows.
	/// </summary>
	public class QueryPlanModel : INotifyPropertyChanged
	{
		private bool displayZoomPanel;

		public QueryPlanModel(IShowPlanService showPlanService)
		{
			Root = new QueryPlanStepModel(showPlanService.GetPlan());
		}

		public event PropertyChangedEventHandler PropertyChanged;

		public QueryPlanStepModel Root { get; private set; }

		public bool DisplayZoomPanel
		{
			get { return displayZoomPanel; }
			set
			{
				displayZoomPanel = value;
				if (PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs("DisplayZoomPanel"));
			}
		}

		/// <summary>
		/// Once set, zooming no longer brings the zoom panel back.
		/// </summary>
		public bool UserHasHiddenZoomPanel { get; private set; }

		public void HideZoomPanel()
		{
			UserHasHiddenZoomPanel = true;
			DisplayZoomPanel = false;
		}
	}
}
