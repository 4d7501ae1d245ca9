/*
 * Startup contract exposing settable information text, an Initialize call, and a CallbacksFinished
 * event.
 */
using System;

namespace Pelratia.AdvancedServices.DataClient.ViewModel
{
    public interface IStartupModel
    {
        string Information { get; set; }
        event EventHandler CallbacksFinished;
        void Initialize();
    }
}
