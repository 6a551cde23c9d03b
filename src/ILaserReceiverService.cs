/*
 * Declares two WCF service contracts through which clients drive laser and receiver controllers
 * remotely. Controllers are chosen by name or IP address and lasers by index. No other operation
 * takes a controller argument, so each acts on a selection the service keeps between calls. Most
 * writes are paired with a read of the same quantity, letting a client compare a requested value
 * with the one reported back. The second contract repeats much of the first under identical names
 * and signatures, so one class can implement both with a single method per shared operation.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Laser_ReceiverAPI;

namespace LaserReceiverControlPanel
{
    /// <summary>
    /// Full contract. WCF identifies operations by name, so no member here may be overloaded
    /// without an explicit operation name, and renaming one breaks existing clients.
    /// </summary>
    [ServiceContract]
    public interface ILaser_ReceiverService
    {
        /// <summary>
        /// Returns the controller list as an array, and its entries are the candidates for
        /// SetActiveControllerByName; the contract does not fix their format.
        /// </summary>
        [OperationContract]
        string[] GetControllers();

        /// <summary>
        /// Selection reports success only as a bool, so a caller must check it before issuing
        /// operations that depend on the selection.
        /// </summary>
        [OperationContract]
        bool SetActiveControllerByName(string activeController);

        [OperationContract]
        bool SetActiveControllerByIPAddress(string ipAddress);

        /// <summary>
        /// Returns the count as an int, but SetActiveLaser takes a byte, so only indices 0 to 255
        /// can be requested whatever this reports.
        /// </summary>
        [OperationContract]
        int AvailableLasers();
            
        [OperationContract]
        bool SetActiveLaser(byte activeLaser);

        [OperationContract]
        bool SetDesiredEmittingOn();

        [OperationContract]
        bool SetDesiredEmittingOff();

        [OperationContract]
        bool GetActualEmitting();

        [OperationContract]
        controllerstatus GetControllerStatus();

        [OperationContract]
        bool Connect();

        /// <summary>
        /// The wait is a plain int with no unit in the signature; Connect is the variant without
        /// one.
        /// </summary>
        [OperationContract]
        bool ConnectAndWait(int waitTime);

        [OperationContract]
        bool Disconnect();

        [OperationContract]
        bool GetInterlock();

        [OperationContract]
        string GetIP();

        [OperationContract]
        string GetMACAddress();

        [OperationContract]
        controllertype GetModel();

        [OperationContract]
        float GetPhotoCurrent();
        
        [OperationContract]
        bool SetReceiverOn();

        [OperationContract]
        bool SetReceiverOff();

        [OperationContract]
        bool SetDesiredChannel1(double desiredChannel1);

        [OperationContract]
        bool SetDesiredGridSpacing(double desiredGridSpacing);

        /// <summary>
        /// Channel, power and fine-tune setters accept waitUntilFinished, but the grid and
        /// cavity-lock setters don't, so whether those return before the change settles is left to
        /// the implementation.
        /// </summary>
        [OperationContract]
        bool SetDesiredChannel(int desiredChannel, bool waitUntilFinished);

        [OperationContract]
        bool SetDesiredPower(double desiredPower, bool waitUntilFinished);

        /// <summary>
        /// Fine-tune values are Int16 here and in GetActualFineTuneFrequency, which limits requests
        /// to -32768 through 32767; the caller must narrow wider values before the call.
        /// </summary>
        [OperationContract]
        bool SetDesiredFineTuneFrequency(Int16 desiredFineTuneFrequency, bool waitUntilFinished);

        [OperationContract]
        bool SetDesiredCavityLock(bool desiredCavityLock);

        [OperationContract]
        double GetActualChannel1();

        [OperationContract]
        double GetActualGridSpacing();

        [OperationContract]
        int GetActualChannel();

        [OperationContract]
        double GetActualPower();

        [OperationContract]
        Int16 GetActualFineTuneFrequency();

        [OperationContract]
        bool GetActualCavityLock();

        [OperationContract]
        double GetFirstFrequency();

        [OperationContract]
        double GetLastFrequency();
        
        /// <summary>
        /// These operations take a laserusagetype instead of a name, address or index, so they find
        /// and select a controller and laser without the caller knowing either.
        /// </summary>
        [OperationContract]
        double GetCalculatedFrequency(laserusagetype laserUsageType);

        [OperationContract]
        double GetPowerByLaserUsageType(laserusagetype laserUsageType);

        [OperationContract]
        bool SetControllerAndLaserByUsageType(laserusagetype laserUsageType);

        /// <summary>
        /// Unlike most setters this is void, so no return value reports failure; any error reaches
        /// the caller only as an exception.
        /// </summary>
        [OperationContract]
        void SetDesiredFrequency(double desiredFrequency);

        /// <summary>
        /// The polarization operations are void as well; GetPolarization is the way to learn the
        /// resulting state.
        /// </summary>
        [OperationContract]
        void InitializePolarization();

        [OperationContract]
        void TogglePolarization();

        [OperationContract]
        void SetPolarizationIn();

        [OperationContract]
        void SetPolarizationOut();

        [OperationContract]
        polarization GetPolarization();

        [OperationContract]
        LaserInfo GetLaserInformation();

        /// <summary>
        /// The key set of the returned dictionary is not fixed by the contract, so clients must
        /// work with whatever keys the service sends.
        /// </summary>
        [OperationContract]
        Dictionary<string, float> GetPhotoDiodeCurrents();

        [OperationContract]
        bool IsActiveControllerChosen5110Y();

        /// <summary>
        /// Each modulator setter takes a modulatorenum and changes one modulator per call;
        /// SetDesiredModulatorMode takes none, making the mode one value for the whole device.
        /// </summary>
        [OperationContract]
        bool SetDesiredControlMode(modulatorenum modulator, controlmode controlMode);

        [OperationContract]
        bool SetDesiredOffset(modulatorenum modulator, double offset);

        [OperationContract]
        bool SetDesiredVoltage(modulatorenum modulator, double voltage);

        [OperationContract]
        bool SetDesiredSlope(modulatorenum modulator, slope desiredSlope);

        [OperationContract]
        bool SetDesiredModulatorMode(modulatormode modulatorMode);

        [OperationContract]
        bool Calibrate();

        /// <summary>
        /// Twelve positional floats: six Null or Quad values, then six Vpi values, each group
        /// ordered Y Q, Y I, Y P, X Q, X I, X P. All share one type, so a swapped pair compiles and
        /// is sent unnoticed; keep call sites in exactly this order.
        /// </summary>
        [OperationContract]
        bool SetManualCalibration(float YQNull, float YINull, float YPQuad, float XQNull, float XINull, float XPQuad, 
            float YQVpi, float YIVpi, float YPVpi, float XQVpi, float XIVpi, float XPVpi);

        [OperationContract]
        bool Reset();
        
        [OperationContract]
        modulatormode GetActualModulatorMode();

        [OperationContract]
        controlmode GetActualControlMode(modulatorenum modulator);

        [OperationContract]
        double GetActualOffset(modulatorenum modulator);

        [OperationContract]
        double GetActualVoltage(modulatorenum modulator);

        [OperationContract]
        slope GetActualSlope(modulatorenum modulator);


        [OperationContract]
        double GetOpticalPower();

        /// <summary>
        /// The adjustment is read and written as a double separately from GetOpticalPower, so the
        /// measured value and the adjustment setting travel in different calls.
        /// </summary>
        [OperationContract]
        double GetOpticalPowerAdjustment();

        [OperationContract]
        bool SetOpticalPowerAdjustment(double powerAdjustment);

        /// <summary>
        /// Pin settings name their target with a free string; no enum constrains pinSelect, so only
        /// the service can reject an unknown pin. Pot values travel as byte (0 to 255) and voltages
        /// as float.
        /// </summary>
        [OperationContract]
        bool SetDesiredFactoryDefault(string pinSelect, byte factoryDefault);

        [OperationContract]
        bool SetDesiredMaxPotSetting(string pinSelect, byte maxPotSetting);

        [OperationContract]
        bool SetDesiredMinPot(string pinSelect, byte minPotSetting);

        [OperationContract]
        bool SetDesiredMaxVoltage(string pinSelect, float maxVoltageSetting);

        [OperationContract]
        bool SetDesiredMinVoltage(string pinSelect, float minVoltageSetting);

        [OperationContract]
        bool SetDesiredStep(string pinSelect, byte step);

        /// <summary>
        /// The XY power switches take no pin argument, unlike the pin settings around them.
        /// </summary>
        [OperationContract]
        bool SetPowerOnXY();

        [OperationContract]
        bool SetPowerOffXY();

        [OperationContract]
        bool SetDesiredPowerOnDefault(string pinSelect, byte step);

        /// <summary>
        /// The readers use the same pinSelect string as the setters; GetActualCurrent has no
        /// matching setter.
        /// </summary>
        [OperationContract]
        float GetActualCurrent(string pinSelect);

        [OperationContract]
        byte GetActualFactoryDefault(string pinSelect);

        [OperationContract]
        byte GetActualMaxPotSetting(string pinSelect);

        [OperationContract]
        byte GetActualMinPot(string pinSelect);

        [OperationContract]
        float GetActualMaxVoltage(string pinSelect);

        [OperationContract]
        float GetActualMinVoltage(string pinSelect);

        [OperationContract]
        byte GetActualStep(string pinSelect);

        [OperationContract]
        byte GetActualPowerOnDefault(string pinSelect);

        /// <summary>
        /// Returns nothing, unlike SetControllerAndLaserByUsageType, which reports success as a
        /// bool.
        /// </summary>
        [OperationContract]
        void SetLaserUsageType(laserusagetype laserUsageType);
    }

    /// <summary>
    /// Reduced contract with five fewer operations: it exposes no MAC address, model,
    /// per-usage-type power, or explicit polarization in and out. An operation kept in both
    /// contracts must have the same signature in each so that a shared implementing class still
    /// satisfies both.
    /// </summary>
    [ServiceContract]
    public interface ILaser_ReceiverServiceBasic
    {
        [OperationContract]
        string[] GetControllers();

        [OperationContract]
        bool SetActiveControllerByName(string activeController);

        [OperationContract]
        bool SetActiveControllerByIPAddress(string ipAddress);

        [OperationContract]
        int AvailableLasers();

        [OperationContract]
        bool SetActiveLaser(byte activeLaser);


        [OperationContract]
        bool SetDesiredEmittingOn();

        [OperationContract]
        bool SetDesiredEmittingOff();

        [OperationContract]
        bool GetActualEmitting();

        [OperationContract]
        bool Connect();

        [OperationContract]
        bool ConnectAndWait(int waitTime);

        [OperationContract]
        bool Disconnect();

        [OperationContract]
        bool GetInterlock();

        [OperationContract]
        string GetIP();

        [OperationContract]
        float GetPhotoCurrent();
        
        [OperationContract]
        bool SetReceiverOn();

        [OperationContract]
        bool SetReceiverOff();

        [OperationContract]
        bool SetDesiredChannel1(double desiredChannel1);

        [OperationContract]
        bool SetDesiredGridSpacing(double desiredGridSpacing);

        [OperationContract]
        bool SetDesiredChannel(int desiredChannel, bool waitUntilFinished);

        [OperationContract]
        bool SetDesiredPower(double desiredPower, bool waitUntilFinished);


        [OperationContract]
        bool SetDesiredFineTuneFrequency(Int16 desiredFineTuneFrequency, bool waitUntilFinished);

        [OperationContract]
        bool SetDesiredCavityLock(bool desiredCavityLock);



        [OperationContract]
        double GetActualChannel1();

        [OperationContract]
        double GetActualGridSpacing();

        [OperationContract]
        int GetActualChannel();

        [OperationContract]
        double GetActualPower();

        [OperationContract]
        Int16 GetActualFineTuneFrequency();

        [OperationContract]
        bool GetActualCavityLock();


        [OperationContract]
        double GetFirstFrequency();

        [OperationContract]
        double GetLastFrequency();
        
        [OperationContract]
        double GetCalculatedFrequency(laserusagetype laserUsageType);

        [OperationContract]
        bool SetControllerAndLaserByUsageType(laserusagetype laserUsageType);

        [OperationContract]
        void SetDesiredFrequency(double desiredFrequency);

        [OperationContract]
        void InitializePolarization();

        /// <summary>
        /// This contract offers only the toggle, so a client reaches a wanted polarization by
        /// reading GetPolarization and toggling when needed.
        /// </summary>
        [OperationContract]
        void TogglePolarization();

        [OperationContract]
        polarization GetPolarization();

        [OperationContract]
        LaserInfo GetLaserInformation();

        [OperationContract]
        Dictionary<string, float> GetPhotoDiodeCurrents();

        [OperationContract]
        bool IsActiveControllerChosen5110Y();



        [OperationContract]
        bool SetDesiredControlMode(modulatorenum modulator, controlmode controlMode);

        [OperationContract]
        bool SetDesiredOffset(modulatorenum modulator, double offset);

        [OperationContract]
        bool SetDesiredVoltage(modulatorenum modulator, double voltage);

        [OperationContract]
        bool SetDesiredSlope(modulatorenum modulator, slope desiredSlope);

        [OperationContract]
        bool SetDesiredModulatorMode(modulatormode modulatorMode);


        [OperationContract]
        modulatormode GetActualModulatorMode();

        [OperationContract]
        controlmode GetActualControlMode(modulatorenum modulator);

        [OperationContract]
        double GetActualOffset(modulatorenum modulator);

        [OperationContract]
        double GetActualVoltage(modulatorenum modulator);

        [OperationContract]
        slope GetActualSlope(modulatorenum modulator);


        [OperationContract]
        bool Calibrate();

        [OperationContract]
        bool SetManualCalibration(float YQNull, float YINull, float YPQuad, float XQNull, float XINull, float XPQuad, 
            float YQVpi, float YIVpi, float YPVpi, float XQVpi, float XIVpi, float XPVpi);


        [OperationContract]
        bool Reset();
        

        [OperationContract]
        double GetOpticalPower();

        [OperationContract]
        double GetOpticalPowerAdjustment();

        [OperationContract]
        bool SetOpticalPowerAdjustment(double powerAdjustment);

        
        [OperationContract]
        bool SetDesiredFactoryDefault(string pinSelect, byte factoryDefault);

        [OperationContract]
        bool SetDesiredMaxPotSetting(string pinSelect, byte maxPotSetting);

        [OperationContract]
        bool SetDesiredMinPot(string pinSelect, byte minPotSetting);

        [OperationContract]
        bool SetDesiredMaxVoltage(string pinSelect, float maxVoltageSetting);

        [OperationContract]
        bool SetDesiredMinVoltage(string pinSelect, float minVoltageSetting);

        [OperationContract]
        bool SetDesiredStep(string pinSelect, byte step);


        [OperationContract]
        bool SetPowerOnXY();

        [OperationContract]
        bool SetPowerOffXY();

        [OperationContract]
        bool SetDesiredPowerOnDefault(string pinSelect, byte step);


        [OperationContract]
        float GetActualCurrent(string pinSelect);
    
        [OperationContract]
        byte GetActualFactoryDefault(string pinSelect);

        [OperationContract]
        byte GetActualMaxPotSetting(string pinSelect);

        [OperationContract]
        byte GetActualMinPot(string pinSelect);

        [OperationContract]
        float GetActualMaxVoltage(string pinSelect);

        [OperationContract]
        float GetActualMinVoltage(string pinSelect);

        [OperationContract]
        byte GetActualStep(string pinSelect);

        [OperationContract]
        byte GetActualPowerOnDefault(string pinSelect);


        /// <summary>
        /// Declared here near the end but early in the full contract; WCF matches operations by
        /// name, so the differing order has no effect.
        /// </summary>
        [OperationContract]
        controllerstatus GetControllerStatus();

        [OperationContract]
        void SetLaserUsageType(laserusagetype laserUsageType);
    }
}
