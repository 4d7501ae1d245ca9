/*
 * Builds a ranked league table of score-card items for the selected performance-matrix column.
 * After a download, or whenever SortOrder is set, OnDownloadComplete rebuilds SourceCollection
 * from GenerateSummary, logs any error and hides the wait dialog. GenerateSummary ranks items by
 * overall percentile when the selected column is not in the matrix's column list, and otherwise by
 * that column's component percentile. It then maps each item to a ScoringSummary with its times,
 * event figures, grade display values and a formatted percentage.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Common.UI;
using Pelratia.AdvancedServices.Behaviour;
using Pelratia.AdvancedServices.Behaviour.Settings;
using Application = Pelratia.AdvancedServices.Core.Application;


namespace Pelratia.AdvancedServices.ViewModels.Behaviour
{
	public class LeagueTableViewModel : BehaviourViewModel
	{
		#region PROPERTIES
		/// <summary>
		/// Descending by default, so the highest percentile is listed first.
		/// </summary>
		ListSortDirection sortOrder = ListSortDirection.Descending;

		public ListSortDirection SortOrder
		{
			get { return sortOrder; }
			// Every assignment rebuilds the table at once, even when the value is unchanged.
			set
			{
				sortOrder = value;
				OnDownloadComplete();
			}
		}

		SuspendableObservableCollection<ScoringSummary> sourceCollection = new SuspendableObservableCollection<ScoringSummary>();

		public SuspendableObservableCollection<ScoringSummary> SourceCollection
		{
			get
			{
				return sourceCollection;
			}
		}
		#endregion


		#region CONSTRUCTOR
		public LeagueTableViewModel() : base()
		{
			Parameters.ComplexDateMethod = true;
		}
		#endregion


		#region METHOD DECLARATIONS

		#region Support Methods

		public override void OnDownloadComplete()
		{
			if (sourceCollection != null)
            {
				// Clear and AddRange run between BeginInit and EndInit. The finally block makes
				// sure EndInit runs even when building the rows throws.
				sourceCollection.BeginInit();
				try
				{
					sourceCollection.Clear();
					// GenerateSummary is an iterator, so sorting and row building run here during
					// enumeration, and their exceptions are caught below.
					sourceCollection.AddRange(GenerateSummary());
				}
				catch (Exception ex)
				{
					// The error is logged and not rethrown, so the caller carries on and the wait
					// dialog is still hidden.
					ErrorLogger.WriteLog(ex);
				}
				finally
				{
					sourceCollection.EndInit();
				}
			}

			// Runs on every path, including when the collection is null or the rebuild failed.
			WindowManager.HideWaitDialog();
		}

		private IEnumerable<ScoringSummary> GenerateSummary()
		{
			// If the matrix, the items or the selected column is missing, nothing is yielded and
			// the table ends up empty.
			if (Parameters.SelectedMatrix != null && ScoreCardItemCollection != null && Parameters.SelectedMatrixColumn != null)
			{
				// The result is -1 when the selected column is not among the matrix columns, and
				// that case ranks by overall score. For columns [A, B, C] with B selected, index
				// is 1, so the ranking relies on ComponentScoreResultCollection following the same
				// column order.
				int index = Parameters.SelectedMatrix.MatrixColumnCollection.IndexOf(Parameters.SelectedMatrixColumn);
				IEnumerable<ScoreCardItem> e = null;
				if (sortOrder == ListSortDirection.Descending)
				{
					if (index == -1)
					{
						// Here a null overall percentile ranks as 0, alongside real zeros.
						e = ScoreCardItemCollection.OrderByDescending(o => o.ScoreCard.CalculatedScores.OverallScoreResult.Percentile == null ? 0 : o.ScoreCard.CalculatedScores.OverallScoreResult.Percentile);
					}
					else
					{
						// Null component percentiles are not replaced; in a descending sort of
						// nullable values they come last.
						e = ScoreCardItemCollection.OrderByDescending(o => o.ScoreCard.CalculatedScores.ComponentScoreResultCollection[index].Percentile);
					}
				}
				else
				{
					if (index == -1)
					{
						// In this ascending sort nulls are not mapped to 0, so they sort before
						// every value.
						e = ScoreCardItemCollection.OrderBy(o => o.ScoreCard.CalculatedScores.OverallScoreResult.Percentile);

					}
					else
					{
						e = ScoreCardItemCollection.OrderBy(o => o.ScoreCard.CalculatedScores.ComponentScoreResultCollection[index].Percentile);
					}
				}
				foreach (ScoreCardItem i in e)
                {
					var j = new ScoringSummary();
					j.Tag = i;
					j.Label = i.UnitDescription;
					// For example, a column described as "Braking" gives "Braking: ".
					j.TotalLabel = string.Format("{0}: ", Parameters.SelectedMatrixColumn.Description);
					j.EngineOnTimeString = i.EngineOnTime;
					j.DrivingTimeString = i.DrivingTime;
					j.IdlingTimeString = i.IdlingTime;
					j.FuelEconomyString = i.FuelEconomy;
					j.SpeedingTimeString = i.TotalSpeedingTime;
					j.NumberOfIdlingEventsString = i.ScoreCard.NumberOfIdlingEvents.ToString();
					j.HarshAccelerationEventsPerHourString = i.HarshAccelerationEventsPerHour;
					j.HarshDescelerationEventsPerHourString = i.HarshDescelerationEventsPerHour;
					j.CruisingTimeString = i.TotalCruisingTime;
					// The grade display fields and OverallScoreString are set only when the
					// relevant grade exists. Otherwise they keep the defaults of a new
					// ScoringSummary.
					if (index == -1)
					{
						if (i.ScoreCard.CalculatedScores.OverallGrade != null)
						{
							j.ShapeBackgroundColorString = i.ScoreCard.CalculatedScores.OverallGrade.ShapeBackgroundColorString;
							j.ShapeBorderColorString = i.ScoreCard.CalculatedScores.OverallGrade.ShapeBorderColorString;
							j.TextColorString = i.ScoreCard.CalculatedScores.OverallGrade.TextColorString;
							j.InnerRadius = i.ScoreCard.CalculatedScores.OverallGrade.InnerRadius;
							j.PointCount = i.ScoreCard.CalculatedScores.OverallGrade.PointCount;
							j.Grade = i.ScoreCard.CalculatedScores.OverallGrade.Grade;
							// The two-section format puts a trailing minus on negatives: 87.456
							// gives "87.46 %", -3.2 gives "3.20- %", and null gives "0.00 %".
							if (i.ScoreCard.CalculatedScores.OverallScoreResult.Percentile == null)
								j.OverallScoreString = "0.00 %";
							else
								j.OverallScoreString = i.ScoreCard.CalculatedScores.OverallScoreResult.Percentile.Value.ToString("############0.00;############0.00-") + " %";
						}
					}
					else
					{
						if (i.ScoreCard.CalculatedScores.ComponentScoreResultCollection[index].Grade != null)
						{
							j.ShapeBackgroundColorString = i.ScoreCard.CalculatedScores.ComponentScoreResultCollection[index].Grade.ShapeBackgroundColorString;
							j.ShapeBorderColorString = i.ScoreCard.CalculatedScores.ComponentScoreResultCollection[index].Grade.ShapeBorderColorString;
							j.TextColorString = i.ScoreCard.CalculatedScores.ComponentScoreResultCollection[index].Grade.TextColorString;
							j.InnerRadius = i.ScoreCard.CalculatedScores.ComponentScoreResultCollection[index].Grade.InnerRadius;
							j.PointCount = i.ScoreCard.CalculatedScores.ComponentScoreResultCollection[index].Grade.PointCount;
							j.Grade = i.ScoreCard.CalculatedScores.ComponentScoreResultCollection[index].Grade.Grade;
							// Same formatting as the overall branch, applied to the selected
							// component's percentile.
							if (i.ScoreCard.CalculatedScores.ComponentScoreResultCollection[index].Percentile == null)
								j.OverallScoreString = "0.00 %";
							else
								j.OverallScoreString = i.ScoreCard.CalculatedScores.ComponentScoreResultCollection[index].Percentile.Value.ToString("############0.00;############0.00-") + " %";
						}
					}
					// Rows are produced one at a time in the sorted order chosen above.
					yield return j;
				}
			}
		}
        #endregion

        #endregion
    }
}
