/*
 * Service variant whose selected controller and laser are static fields. Although each session
 * gets its own instance, a value set in one session is read by every other session of this class.
 */
using System;
using System.ServiceModel;

namespace LaserReceiverControlPanel
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerSession, ConcurrencyMode = ConcurrencyMode.Multiple, UseSynchronizationContext = false)]
    public class Laser_ReceiverServiceBasic : Laser_ReceiverServiceBase, ILaser_ReceiverServiceBasic
    {
        protected static string activeController = String.Empty;
        protected static byte activeLaser = 0;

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
