// Stand-in for Windows' ClickOnce deployment service (System.Deployment.Application), which Mono
// does not have. The application is never network-deployed here, so the launcher shows its
// assembly version and hides its update button. Only the members the launcher uses are here.
using System;
using System.ComponentModel;

namespace System.Deployment.Application
{
    public class DeploymentException : SystemException
    {
        public DeploymentException(string message) : base(message) { }
    }

    public class DeploymentDownloadException : DeploymentException
    {
        public DeploymentDownloadException(string message) : base(message) { }
    }

    public class UpdateCheckInfo
    {
        internal UpdateCheckInfo() { }
    }

    public enum DeploymentProgressState
    {
        DownloadingApplicationFiles
    }

    public class DeploymentProgressChangedEventArgs : ProgressChangedEventArgs
    {
        public DeploymentProgressChangedEventArgs(int progressPercentage, object userState, DeploymentProgressState state)
            : base(progressPercentage, userState)
        {
            State = state;
        }

        public DeploymentProgressState State { get; private set; }
    }

    public sealed class ApplicationDeployment
    {
        ApplicationDeployment() { }

        public static bool IsNetworkDeployed { get { return false; } }

        public static ApplicationDeployment CurrentDeployment
        {
            get { throw new InvalidDeploymentException("Application is not installed."); }
        }

        public Version CurrentVersion { get { throw new InvalidDeploymentException("Application is not installed."); } }

        public bool CheckForUpdate()
        {
            throw new InvalidDeploymentException("Application is not installed.");
        }
    }

    public class InvalidDeploymentException : DeploymentException
    {
        public InvalidDeploymentException(string message) : base(message) { }
    }
}
