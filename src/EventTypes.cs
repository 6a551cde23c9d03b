/*
 * Event argument classes that each carry a controller identifier for a change. The value-changed
 * variant also carries a laser number and a command. Each class only stores its constructor
 * arguments in settable properties.
 */
using System;
using Laser_ReceiverAPI;

namespace LaserReceiverControlPanel
{
  public class ATEValueChangedEventArgs: EventArgs
  {
    public string ActiveController { get; set; }
    public byte ActiveLaser { get; set; }
    public lasercommands LaserCommand { get; set; }

    /// <summary>
    /// The parameters share the properties' names, so `this.` is needed to target the properties;
    /// without it the parameters would just be assigned to themselves.
    /// </summary>
    public ATEValueChangedEventArgs(string ActiveController, byte ActiveLaser, lasercommands command)
    {
      this.ActiveController = ActiveController;
      this.ActiveLaser = ActiveLaser;
      LaserCommand = command;
    }
  }
  
  public class ATEModulatorChangedEventArgs : EventArgs
  {
    public string ActiveController { get; set; }

    public ATEModulatorChangedEventArgs(string ActiveController)
    {
      this.ActiveController = ActiveController;
    }
  }
  
  public class ATEDriverAmpChangedEventArgs : EventArgs
  {
    public string ActiveController { get; set; }

    public ATEDriverAmpChangedEventArgs(string ActiveController)
    {
      this.ActiveController = ActiveController;
    }
  }
}
