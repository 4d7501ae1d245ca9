/*
 * Keeps one data context object per page key in a static list, so a recreated page can get the
 * same view-model back. CreateContext builds a context and can store it, Context and CacheContains
 * read by key, and DisposeOfContext and Clear remove entries. The key is the page's CacheKey for a
 * BasicPage and its type's full name otherwise.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel;
using Pelratia.Base;
using Xamarin.Forms;

namespace Pelratia.Common.UI
{
	public static class BindingContextManager
	{
		private static List<PageContext> ContextCache = new List<PageContext>();

		public static bool CacheContains(string pageName)
		{
			if (ContextCache.Where(o => o.PageName == pageName).Count() == 0)
			{
				return false;
			}

			return true;
		}

		public static object Context(string pageName)
		{
			// Single throws when no entry has this key, so this only works after CacheContains has
			// returned true for the same name.
			return ContextCache.Where(o => o.PageName == pageName).Single().DataContext;
		}

		public static object CreateContext<T>(Page page, bool cachingEnabled)
		{
			string cacheKey = page.GetType().FullName;

			if (page as BasicPage != null)
			{
				cacheKey = (page as BasicPage).CacheKey;
			}

			PageContext context = ContextCache.Where(o => o.PageName == cacheKey).FirstOrDefault();

			if (context == null)
			{
				// A creation failure is swallowed and ends in a null return; with caching off, a
				// new instance is made on every call.
				try
				{
					object newDataContext = TypeFactory.Current.Create<T>();
					context = new PageContext() { PageName = cacheKey, DataContext = newDataContext };

					if (cachingEnabled)
					{
						ContextCache.Add(context);
					}
				}
				catch (Exception)
				{
				}
			}

			if (context == null)
			{
				return null;
			}

			return context.DataContext;
		}

		public static void DisposeOfContext(Page page)
		{
			string cacheKey = page.GetType().FullName;

			if (page as BasicPage != null)
			{
				cacheKey = (page as BasicPage).CacheKey;
			}

			PageContext context = ContextCache.Where(o => o.PageName == cacheKey).FirstOrDefault();

			if (context != null)
			{
				ContextCache.Remove(context);
				context.Dispose();
				context = null;
			}
		}

		public static void Clear()
		{
			// Entries are dropped without disposing their data contexts, unlike in
			// DisposeOfContext.
			ContextCache.Clear();
		}

		class PageContext : IDisposable
		{
			public string PageName { get; set; }
			public object DataContext { get; set; }

			public void Dispose()
			{
				try
				{
					if (DataContext != null && DataContext is IDisposable)
					{
						(DataContext as IDisposable).Dispose();
					}
				}
				catch (Exception ex)
				{
					ErrorLogger.WriteLog(ex);
				}  
				DataContext = null;
				PageName = null;
			}
		}
	}
}
