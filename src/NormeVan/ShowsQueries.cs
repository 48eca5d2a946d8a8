/*
 * Loads shows and packages from the server into BoxOfficeManager. GetShows fetches shows for a
 * filter and hands them to MergeShows. MergeShows edits the manager's Shows collection in place:
 * it removes ids that were not returned, replaces the matching shows and appends the new ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NormeVan.Extensions;

namespace NormeVan
{
	public static class ShowsQueries
	{
		private static bool _forceEmptyClient;

		public static void GetShows(this BoxOfficeManager pBoxOfficeManager, ShowFilter pShowFilter = null, bool pForceEmptyClient = false, Action<GetShowsServerResult> pActionNext = null)
		{
			_forceEmptyClient = pForceEmptyClient;
			if (pShowFilter == null)
				pShowFilter = new ShowFilter();
			ServerService.ExecuteServerFunction(pBoxOfficeManager.BoxOfficeService.GetShows(pShowFilter.StartDateTime, pShowFilter.EndDateTime, pShowFilter.IncludedShowIds, pShowFilter.SerieId)).Subscribe((pResult) =>
			{
				// The finally block makes the callback run even if merging throws; the exception
				// still propagates afterwards.
				try
				{
					pBoxOfficeManager.MergeShows(pResult.Shows);
				}
				finally
				{
					if (pActionNext != null)
						pActionNext(pResult);
				}
			});
		}

		public static void MergeShows(this BoxOfficeManager pBoxOfficeManager, List<Show> pShowsToMerge)
		{
			if (pShowsToMerge == null)
			{
				return;
			}

			// A missing or empty collection is replaced by a new one; otherwise the existing
			// instance is edited.
			if (pBoxOfficeManager.Shows == null || !pBoxOfficeManager.Shows.Any())
			{
				pBoxOfficeManager.Shows = new System.Collections.ObjectModel.ObservableCollection<Show>(pShowsToMerge);
				return;
			}
			// Example: existing ids 1, 2, 3 and fetched ids 2, 4. Shows 1 and 3 are removed, 2 is
			// replaced at its index and 4 is appended.
			List<int> _ShowToDelete = pBoxOfficeManager.Shows.Select((x) => x.Id).Except(pShowsToMerge.Select((x) => x.Id)).ToList();
			if (_ShowToDelete.Any())
			{
				foreach (int _ShowId in _ShowToDelete)
				{
					Show _Show = pBoxOfficeManager.Shows.FirstOrDefault((pX) => pX.Id == _ShowId);
					if (_Show != null)
						pBoxOfficeManager.Shows.Remove(_Show);
				}
			}
			
			foreach (Show _show in pShowsToMerge)
			{
				Show _manShow = pBoxOfficeManager.Shows.FirstOrDefault((pX) => pX.Id == _show.Id);
				if (_manShow == null)
				{
					pBoxOfficeManager.Shows.Add(_show);
				}
				else
				{
					int _index = pBoxOfficeManager.Shows.IndexOf(_manShow);
					// Replacing by index keeps the show's position and raises a replace change
					// rather than a remove and an add.
					pBoxOfficeManager.Shows[_index] = _show;
				}
			}
		}

		public static void GetPackages(this BoxOfficeManager pBoxOfficeManager, Action<GetPackagesServerResult> pActionNext = null)
		{
			ServerService.ExecuteServerFunction(pBoxOfficeManager.BoxOfficeService.GetPackages()).Subscribe(pResult =>
			{
				// Packages are taken from every result, whatever its notification.
				pBoxOfficeManager.Packages = pResult.Packages.ToObservableCollection();

				if (pActionNext != null)
					pActionNext(pResult);
			});
		}
	}
}
