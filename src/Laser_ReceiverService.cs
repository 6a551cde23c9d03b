/*
 * Session-scoped service: each client session gets its own instance, so the selected controller
 * and laser are kept in instance fields. One session's selection stays invisible to the others.
 */
using System;
using System.ServiceModel;

namespace LaserReceiverControlPanel
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerSession, ConcurrencyMode = ConcurrencyMode.Multiple, UseSynchronizationContext = false)]
    public class Laser_ReceiverService : Laser_ReceiverServiceBase, ILaser_ReceiverService
    {
        /// <summary>
        /// Start empty and zero until a caller sets them.
        /// </summary>
        protected string activeController = String.Empty;
        protected byte activeLaser = 0;

        public override string ActiveController
        {
            get { return activeController; }
            set { activeController = value; }
        }
        public override byte ActiveLaser
        {
            get { return activeLaser; }
            set { activeLaser = value; }
        }
    }
}
