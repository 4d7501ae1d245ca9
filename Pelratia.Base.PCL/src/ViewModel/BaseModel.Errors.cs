using System.Collections.Generic;
using System.Linq;
using Pelratia.Base.ObjectModel;

namespace Pelratia.Base.ViewModel
{
    /// <summary>
    /// The rest of the broken-rule members, in the forms the models call: a whole BusinessError,
    /// and clearing every rule at once.
    /// </summary>
    public abstract partial class BaseModel
    {
        public void AddBrokenBusinessRule(BusinessError error)
        {
            this.errors.Add(error);
            this.OnErrorsChanged(error.TargetName);
        }

        /// <summary>
        /// The messages of the current errors, one a line.
        /// </summary>
        public string ErrorSummary
        {
            get { return string.Join("\n", this.errors.Select(o => o.Message)); }
        }

        public void ClearBrokenBusinessRules()
        {
            // Each property that had a rule is notified once, after the list is empty.
            List<string> names = this.errors.Select(o => o.TargetName).Distinct().ToList();
            this.errors.Clear();
            foreach (string name in names)
            {
                this.OnErrorsChanged(name);
            }
        }
    }
}
