/*
 * Internal contract for the main form: read and set flags for data refresh, directory display,
 * connection and error logs, choose the shown view by ViewIndex, query briefcase project status,
 * and trigger upgrade and state displays.
 */
namespace Pelridor.Client.ClientApplication.Forms
{
    internal interface MainFormInterface
    {
        bool GetMustDataSetRefresh();

        void SetMustDataSetRefresh(bool value);

        ViewIndex GetActiveControl();

        bool BriefcaseProjectStatus();

        void SelectView(ViewIndex index);

        void upgrade();

        void SetDirectoryExistsDirectoryShow(bool value);

        void SetIsConnect(bool isConnect);

        void ShowBackupState();

        void ShowBriefcaseState();

        void ShowAccountInfo();

        void SetShowErrorLogs(bool value);

        bool GetShowErrorLogs();
    }
}
