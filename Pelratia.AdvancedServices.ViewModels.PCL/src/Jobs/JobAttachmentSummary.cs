/*
 * Loads how many items each document cabinet holds for one job and exposes the counts as a list
 * the view can bind to. Fetch fills a queue with the cabinet types of the list entries and sends
 * the first count request. Each completion handler stores its count, sends the next queued
 * request, and only then lowers the in-flight counter. Requests therefore go out one at a time in
 * list order, and IsRefreshing is cleared only after the last reply. The Close and Navigate
 * commands report actions named "Close" and "Navigate" through OnActionCompleted, leaving the
 * actual navigation to whoever handles that event.
 */
namespace Pelratia.AdvancedServices.ViewModels.Jobs
{
  using Pelratia.AdvancedServices.Core;
  using Pelratia.AdvancedServices.DataClient;
  using Pelratia.AdvancedServices.DataClient.JobAttachmentServiceReference;
  using Pelratia.AdvancedServices.DataClient.ViewModel;
  using Pelratia.AdvancedServices.Jobs;
  using Pelratia.Base.ViewModel;
  using Pelratia.Common.UI;
  using System.Collections.Generic;
  using System.Collections.ObjectModel;
  using System.Linq;
  using System.Windows.Input;
  using Pelratia.AdvancedServices.DataClient.ServiceReference;
  using Pelratia.DIP.Aldanor;

  public class JobAttachmentSummary : BaseView
  {
    /// <summary>
    /// Items are added only in the constructor, so the list always has the same two entries; a
    /// refresh changes only each entry's Count in place.
    /// </summary>
    public ObservableCollection<AvailableCabinet> AvailableCabinetCollection
    {
      get
      {
        return this.availableCabinetCollection;
      }
    }

    /// <summary>
    /// Must be set before Fetch runs, because Fetch reads its JobGuid with no null check.
    /// </summary>
    public Job SelectedJob { get; set; }

    public AvailableCabinet SelectedCabinet
    {
      get { return this.selectedCabinet; }

      set
      {
        this.selectedCabinet = value;
        this.OnPropertyChanged("SelectedCabinet");
      }
    }

    public ICommand Close
    {
      get
      {
        if (this.close == null)
        {
          this.close = new DelegateCommand<object>(this.executeClose);
        }
        return this.close;
      }
    }

    /// <summary>
    /// Raises an action named "Close" for the view to act on; nothing is torn down here.
    /// </summary>
    private void executeClose(object arg)
    {
      this.OnActionCompleted(ViewActionType.ExecuteAction, "Close");
    }

    public ICommand Navigate
    {
      get
      {
        if (this.navigate == null)
        {
          this.navigate = new DelegateCommand<object>(this.executeNavigate);
        }
        return this.navigate;
      }
    }

    /// <summary>
    /// Arguments that are null or not an AvailableCabinet are ignored. The cabinet is stored before
    /// the action is raised, so a handler for "Navigate" can read SelectedCabinet to see which one
    /// was picked.
    /// </summary>
    private void executeNavigate(object arg)
    {
      if (arg != null && arg is AvailableCabinet)
      {
        this.SelectedCabinet = arg as AvailableCabinet;
        this.OnActionCompleted(ViewActionType.ExecuteAction, "Navigate");
      }
    }

    private JobAttachmentServiceClient jobAttachmentServiceClient;

    private ObservableCollection<AvailableCabinet> availableCabinetCollection = new ObservableCollection<AvailableCabinet>();

    /// <summary>
    /// Holds the cabinet types still waiting for a count request. Fetch refills it, and each
    /// completion handler takes the next item from it.
    /// </summary>
    private Queue<AldanorCabinet> cabinetQueue = new Queue<AldanorCabinet>();

    /// <summary>
    /// Counts requests sent but not yet finished. Fetch checks it to avoid starting a second chain
    /// while one is already running, and CallBack clears IsRefreshing when it reaches zero.
    /// </summary>
    private int callsOut;

    /// <summary>
    /// jobGuid and companyId are captured once per Fetch and reused by every request in that run.
    /// </summary>
    private string jobGuid = "";

    private int companyId;

    private AvailableCabinet selectedCabinet;

    private DelegateCommand<object> close;

    private DelegateCommand<object> navigate;

    public JobAttachmentSummary() : base()
    {
      // One client per instance. The three completion handlers are attached here only, so each
      // reply is handled once.
      this.jobAttachmentServiceClient = DataClient.ServiceReference.ServiceFactory.CreateJobAttachmentServiceClient();
      this.jobAttachmentServiceClient.CountProofDocumentsForJobCompleted += this.jobAttachmentServiceClient_CountProofDocumentsForJobCompleted;
      this.jobAttachmentServiceClient.CountJobAttachmentsForJobCompleted += this.jobAttachmentServiceClient_CountJobAttachmentsForJobCompleted;
      this.jobAttachmentServiceClient.CountInvoicesForJobCompleted += this.jobAttachmentServiceClient_CountInvoicesForJobCompleted;
      // The order of these entries sets the order of the requests: proofs first, then attachments.
      this.availableCabinetCollection.Add(new AvailableCabinet { CabinetType = AldanorCabinet.JobProofs, Count = 0 });
      this.availableCabinetCollection.Add(new AvailableCabinet { CabinetType = AldanorCabinet.Attachments, Count = 0 });
    }

    public override void Fetch()
    {
      // In the LinkedAuth case below, these values are replaced by the job's RefGuid and the job's
      // own CompanyId.
      this.jobGuid = this.SelectedJob.JobGuid;
      this.companyId = Application.CompanyId;

      // If from LinkedCompanies, replace job guid and
      // companyId with LinkedJobGuid and LinkedCompany
      if (MasApplication.Current.AuthenticationMethod == AuthenticationMethods.LinkedAuth)
      {
        this.jobGuid = this.SelectedJob.RefGuid;
        this.companyId = this.SelectedJob.CompanyId;
      }

      // Fetch replaces the queue. If a request is still out, its completion starts the new run, so
      // only one request is in flight and the newer counts are written last.
      this.cabinetQueue.Clear();
      foreach (AvailableCabinet item in this.availableCabinetCollection)
      {
        this.cabinetQueue.Enqueue(item.CabinetType);
      }

      if (this.callsOut == 0)
      {
        this.ProcessNextQueueItem();
      }
    }

    private void ProcessNextQueueItem()
    {
      if (this.cabinetQueue.Count == 0)
      {
        return; // no more items
      }

      // Dequeue removes the type before its request is sent, so a type is never requested twice in
      // one run.
      switch (this.cabinetQueue.Dequeue())
      {
        case AldanorCabinet.JobProofs:
          this.callsOut++;
          this.jobAttachmentServiceClient.CountProofDocumentsForJobAsync(this.jobGuid, this.companyId);
          break;
        case AldanorCabinet.Attachments:
          this.callsOut++;
          this.jobAttachmentServiceClient.CountJobAttachmentsForJobAsync(this.jobGuid, this.companyId);
          break;
        case AldanorCabinet.Invoices:
          this.jobAttachmentServiceClient.CountInvoicesForJobAsync(this.jobGuid, this.companyId);
          break;
      }
    }

    private void jobAttachmentServiceClient_CountProofDocumentsForJobCompleted(object sender, CountProofDocumentsForJobCompletedEventArgs e)
    {
      if (e.Error == null)
      {
        this.UpdateItemCount(AldanorCabinet.JobProofs, e.Result);
      }
      else
      {
        this.NotifyError(e.Error, "CountProofDocumentsForJob");
      }

      // The next request is sent before CallBack lowers the counter. The counter therefore goes up
      // before it comes down and does not reach zero while the chain still has work queued.
      this.ProcessNextQueueItem();
      this.CallBack();
    }

    private void jobAttachmentServiceClient_CountJobAttachmentsForJobCompleted(object sender, CountJobAttachmentsForJobCompletedEventArgs e)
    {
      if (e.Error == null)
      {
        this.UpdateItemCount(AldanorCabinet.Attachments, e.Result);
      }
      else
      {
        this.NotifyError(e.Error, "CountJobAttachmentsForJob");
      }

      this.ProcessNextQueueItem();
      this.CallBack();
    }

    private void jobAttachmentServiceClient_CountInvoicesForJobCompleted(object sender, CountInvoicesForJobCompletedEventArgs e)
    {
      if (e.Error == null)
      {
        this.UpdateItemCount(AldanorCabinet.Invoices, e.Result);
      }
      else
      {
        this.NotifyError(e.Error, "CountInvoicesForJob");
      }

      this.ProcessNextQueueItem();
      this.CallBack();
    }

    /// <summary>
    /// SingleOrDefault throws if two entries share a cabinet type. A type with no entry returns
    /// null, and its count is dropped.
    /// </summary>
    private void UpdateItemCount(AldanorCabinet cabinet, int count)
    {
      AvailableCabinet item = this.AvailableCabinetCollection.Where(o => o.CabinetType == cabinet).SingleOrDefault();
      if (item != null)
      {
        item.Count = count;
      }
    }

    /// <summary>
    /// Worked run: Fetch sends the proofs request, making callsOut 1. The proofs reply sends the
    /// attachments request (2), then CallBack lowers it to 1. The attachments reply finds the queue
    /// empty, and CallBack lowers it to 0 and clears IsRefreshing. Clamping at zero keeps the
    /// counter from going negative.
    /// </summary>
    private void CallBack()
    {
      this.callsOut--;
      if (this.callsOut <= 0)
      {
        this.callsOut = 0;
        this.IsRefreshing = false;
      }
    }
  }
}
