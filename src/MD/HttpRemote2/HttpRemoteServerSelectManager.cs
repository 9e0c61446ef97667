namespace MD.HttpRemote2
{
    /// <summary>
    /// Joins the options screen's HttpRemoteServerSelect to the scoreboard's server manager: the
    /// select shows the manager's options and the address of the running server, the user's
    /// edits are put to use and saved at once, and switching the remote on or off is first
    /// offered to RunningChanging. The select is reloaded whenever the server changes.
    /// </summary>
    public class HttpRemoteServerSelectManager
    {
        /// <summary>
        /// Asks whether the remote may be switched on (NewRunning true) or off; Cancel refuses.
        /// </summary>
        public delegate void RunningChangingEventHandler(HttpRemoteServerSelectManager sender, bool NewRunning, ref bool Cancel);

        /// <summary>
        /// Raised before the user's switch of Running is applied.
        /// </summary>
        public event RunningChangingEventHandler RunningChanging;

        private HttpRemoteServerSelect m_oSelect;
        private HttpRemoteServerManager m_oServerManager;

        /// <summary>
        /// Shows TheServerManager's options and server in TheSelect.
        /// </summary>
        public HttpRemoteServerSelectManager(HttpRemoteServerSelect TheSelect, HttpRemoteServerManager TheServerManager)
        {
            m_oSelect = TheSelect;
            m_oServerManager = TheServerManager;

            m_oSelect.RunningChanging += m_oSelect_RunningChanging;
            m_oSelect.OptionsEdited += m_oSelect_OptionsEdited;
            m_oServerManager.ServerChanged += m_oServerManager_ServerChanged;

            LoadOptionsToSelect();
        }

        /// <summary>
        /// Shows the options as they are now, and the server's address or why it is not running.
        /// </summary>
        public void LoadOptionsToSelect()
        {
            m_oSelect.Options = m_oServerManager.Options;
            m_oSelect.LocalEndPoint = m_oServerManager.Server.LocalEndPoint;
            m_oSelect.ErrorMessage = m_oServerManager.StartError;
        }

        private void m_oSelect_RunningChanging(HttpRemoteServerSelect sender, bool NewRunning, ref bool Cancel)
        {
            RunningChanging?.Invoke(this, NewRunning, ref Cancel);
        }

        private void m_oSelect_OptionsEdited(HttpRemoteServerSelect sender)
        {
            m_oServerManager.UseEditedOptions();
        }

        /// <summary>
        /// Once the select is gone (its options screen closed) it stops listening.
        /// </summary>
        private void m_oServerManager_ServerChanged(HttpRemoteServerManager sender)
        {
            if (m_oSelect.IsDisposed)
            {
                m_oServerManager.ServerChanged -= m_oServerManager_ServerChanged;
                return;
            }

            LoadOptionsToSelect();
        }
    }
}
