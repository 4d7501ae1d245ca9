using Pelratia.Base.CodeGenerator;

namespace Pelratia.Base
{
    /// <summary>
    /// The dialog that asks for an unlock or manager code, registered with the DependencyService.
    /// </summary>
    public interface IUnlockDialog
    {
        event System.EventHandler<bool> Closed;

        void Show(string title, CodeType codeType);
    }
}
