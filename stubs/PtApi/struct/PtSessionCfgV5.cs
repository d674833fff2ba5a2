// Stand-in of the PTAPI SDK's Java class com.bralazo.android.ptapi.struct.PtSessionCfgV5 (its public fields).
namespace com.bralazo.android.ptapi.@struct
{
    public class PtSessionCfgV5
    {
        public PtSessionCfgV5 MemberwiseCopy() => (PtSessionCfgV5)MemberwiseClone();
        public sbyte antispoofingEnable;
        public sbyte antispoofingRejectsEnrollment;
        public sbyte antispoofingSecurityLevel;
        public sbyte bandwidth;
        public sbyte bioEnrollInputType;
        public sbyte bioFingerDetectInputType;
        public sbyte bioVerifyInputType;
        public int callbackLevel;
        public sbyte consolidationNumTemplates;
        public sbyte consolidationSecurityLevel;
        public sbyte consolidationType;
        public sbyte createWrappedBIRs;
        public short enableScanQualityQuery;
        public sbyte enrollMaxMinu;
        public short enrollMaxSize;
        public sbyte enrollMaxTemplates;
        public sbyte enrollMinTemplates;
        public sbyte extractionMaxMinu;
        public short extractionMaxSize;
        public int fdetFlags;
        public sbyte identificationThreshold;
        public sbyte imageFormatPolicy;
        public sbyte latentDetect;
        public sbyte multipleEnroll;
        public int navClickAllowedMovement;
        public sbyte navClickSensitivity;
        public short navClickTimeMax;
        public short navClickTimeMin;
        public short navFingerDownDelay;
        public short navFingerUpDelay;
        public short navFlags;
        public short navMovementDelay;
        public sbyte navNavigationType;
        public sbyte navOrientation;
        public short powerFlags;
        public sbyte readerSecurityMode;
        public int recFlags;
        public int recNoMovementResetTimeout;
        public int recNoMovementTimeout;
        public sbyte recNoiseRobustness;
        public sbyte recNoiseRobustnessTrigger;
        public sbyte recSwipeDirection;
        public int recSwipeTimeout;
        public sbyte recTerminationPolicy;
        public byte[] reserved1;
        public byte[] reserved2;
        public byte[] reserved3;
        public byte[] reserved4;
        public sbyte restartBioTimeout;
        public sbyte retuning;
        public sbyte securitySetting;
        public sbyte sensorDisabling;
        public sbyte sensorSecurityMode;
        public sbyte signatureType;
        public sbyte suspendInSleep;
        public sbyte templateType;
        public sbyte useHwFingerDetection;
        public sbyte wakeUpByFinger;
        public int wakeUpByFingerTimeout;
        public short wffFingerDownDelay;
        public short wffFingerUpDelay;
    }
}
