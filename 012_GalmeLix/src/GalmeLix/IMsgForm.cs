/*
 * Notification window contract: message display, automatic sizing, and standard visibility and
 * disposal calls.
 */
namespace GalmeLix
{
    public interface IMsgForm
    {
        void ShowNotification(string msg);
        void ResizeAuto();
        void Show();
        void Refresh();
        void Hide();
        void Close();
        void Dispose();
    }
}
