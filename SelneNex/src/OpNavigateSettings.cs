/*
 * Holds navigation settings and packs them into the 84-byte little-endian block that OpNavigate
 * hands to the connection's Navigate call through serialize(false, 0). The top-level fields are
 * common to both navigation modes, while modeParams carries either MouseModeParams or
 * ArrowModeParams, and serialize writes a different tail depending on which one it holds. New
 * settings start in arrow mode; the two static factories pick the mode explicitly, and the copy
 * constructor clones both the common fields and the mode object. The nested parameter classes only
 * store values and are bound to the settings object that created them.
 */
using System;
using Java.IO;

/// <summary>
/// This class is the same like OpNavigateSettings in Smarthub,
/// but mostly also serialllizes the the override objects
/// </summary>
namespace SelneNex
{
    public class OpNavigateSettings
    {
		private const long serialVersionUID = -4217723181578697347L;

        /// <summary>
        /// Mouse mode fills exactly 84 bytes (40 common plus 44 mouse); arrow mode writes 68 and
        /// leaves the last 16 bytes zero.
        /// </summary>
        private const int NAV_PROP_SERIALIZED_LENGTH = 84;

        /// <summary>
        /// Subtracted from longTouchTime when serialize is asked for system navigation.
        /// </summary>
        private const int LONG_TOUCH_ANDROID_INTERVAL = 1600;

        public bool clickEnabled = true;
        public bool tappingClickProcessingEnabled = true;
        public bool pressureClickProcessingEnabled = false;
        public bool sensorButtonEnabled = false;
        public bool hwNavigationEnabled = false;
        /// <summary>
        /// Must be MouseModeParams or ArrowModeParams when serialize runs; any other value, null
        /// included, makes it throw.
        /// </summary>
        public ISerializable modeParams = null;
        public float inputMultiplierX = 1.0f;
        public float inputMultiplierY = 1.0f;
        /// <summary>
        /// One of the LongTouchMode constants, written unchanged into the common block.
        /// </summary>
        public int longTouchMode = LongTouchMode.STICKY;
        /// <summary>
        /// Written as is for our own navigation; with systemNavigation the 1600 shift applies, so
        /// 3000 becomes 1400.
        /// </summary>
        public int longTouchTime = 3000;
        public int longTouchMaxMovement = 0;

        /// <summary>
        /// The constants are read through the type, as in LongTouchMode.STICKY, without creating an
        /// instance.
        /// </summary>
        public class LongTouchMode
        {
            private readonly OpNavigateSettings outerInstance;
            public const int DISABLED = 0;
            public const int ONCE = 1;
            public const int STICKY = 2;

            public LongTouchMode(OpNavigateSettings outerInstance)
            {
                this.outerInstance = outerInstance;
            }
        }

        /// <summary>
        /// Defaults to arrow mode, so serialize works right after construction.
        /// </summary>
        public OpNavigateSettings()
			{
            this.modeParams = new ArrowModeParams(this);
			}

		/// <summary>
		/// Copies every common field; the mode object is copied as MouseModeParams when orig holds
		/// one and as ArrowModeParams otherwise, and the copy is bound to the new settings rather
		/// than to orig.
		/// </summary>
		public OpNavigateSettings(OpNavigateSettings orig)
			{
            this.inputMultiplierX = orig.inputMultiplierX;
            this.inputMultiplierY = orig.inputMultiplierY;
            this.longTouchTime = orig.longTouchTime;
            this.longTouchMaxMovement = orig.longTouchMaxMovement;
            this.longTouchMode = orig.longTouchMode;
            this.clickEnabled = orig.clickEnabled;
            this.hwNavigationEnabled = orig.hwNavigationEnabled;
            this.pressureClickProcessingEnabled = orig.pressureClickProcessingEnabled;
            this.sensorButtonEnabled = orig.sensorButtonEnabled;
            this.tappingClickProcessingEnabled = orig.tappingClickProcessingEnabled;
            if (orig.modeParams is MouseModeParams)
				{
                this.modeParams = new MouseModeParams(this, (MouseModeParams) orig.modeParams);
				}
            else
				{
                this.modeParams = new ArrowModeParams(this, (ArrowModeParams) orig.modeParams);
				}
			}

        /// <summary>
        /// Replaces the arrow parameters set by the default constructor with default mouse
        /// parameters.
        /// </summary>
        public static OpNavigateSettings createDefaultMousePostprocessingParams()
			{
            OpNavigateSettings settings = new OpNavigateSettings();
            settings.modeParams = new MouseModeParams(settings);
            return settings;
			}

        /// <summary>
        /// Gives the same mode as the default constructor, as the named counterpart of the mouse
        /// factory.
        /// </summary>
        public static OpNavigateSettings createDefaultDiscretePostprocessingParams()
			{
            OpNavigateSettings settings = new OpNavigateSettings();
            settings.modeParams = new ArrowModeParams(settings);
            return settings;
			}

        [System.Serializable]
        public class MouseModeParams : ISerializable
			{
            private OpNavigateSettings outerInstance;
            internal const long serialVersionUID = -1878985172574647855L;
            /// <summary>
            /// Handle and Dispose fill in the Java ISerializable interface; Handle reports a zero
            /// handle.
            /// </summary>
            public IntPtr Handle
            {
                get { return IntPtr.Zero; }
            }
            /// <summary>
            /// Written in declaration order after the common block, as four-byte ints and floats,
            /// 44 bytes in all.
            /// </summary>
            public int cursorAccelThreshold = 10;
            public float cursorAccelMultiplier = 1.0f;
            public int cursorMaxSpeed = 5;
            public int gridDivisorX = 1;
            public int gridDivisorY = 1;
            public int straighteningFactor = 0;
            public float inertialMaxSpeed = 0;
            public float inertialFriction = 0;
            public float repeatedSpeedMultiplier = 1.0f;
            public int repeatDelay = 50;
            public float noFingerMaxSpeed = 0;

            public MouseModeParams(OpNavigateSettings outerInstance)
            {
                this.outerInstance = outerInstance;
            }

            /// <summary>
            /// Copies every mode value from orig but binds the copy to the given outer settings.
            /// </summary>
            public MouseModeParams(OpNavigateSettings outerInstance, MouseModeParams orig)
				{
                this.outerInstance = outerInstance;
                this.cursorAccelThreshold = orig.cursorAccelThreshold;
                this.cursorAccelMultiplier = orig.cursorAccelMultiplier;
                this.cursorMaxSpeed = orig.cursorMaxSpeed;
                this.gridDivisorX = orig.gridDivisorX;
                this.gridDivisorY = orig.gridDivisorY;
                this.straighteningFactor = orig.straighteningFactor;
                this.inertialMaxSpeed = orig.inertialMaxSpeed;
                this.inertialFriction = orig.inertialFriction;
                this.repeatedSpeedMultiplier = orig.repeatedSpeedMultiplier;
                this.repeatDelay = orig.repeatDelay;
                this.noFingerMaxSpeed = orig.noFingerMaxSpeed;
				}

            public MouseModeParams(OpNavigateSettings outerInstance, float inputMultiplierX, float inputMultiplierY, int cursorAccelThreshold, float cursorAccelMultiplier, int cursorMaxSpeed, int gridDivisorX, int gridDivisorY, int straighteningFactor, float maxInertialSpeed, float inertialFriction, float repeatedSpeedMultiplier, int repeatDelay, float noFingerMaxSpeed)
				{
                this.outerInstance = outerInstance;
                this.cursorAccelThreshold = cursorAccelThreshold;
                this.cursorAccelMultiplier = cursorAccelMultiplier;
                this.cursorMaxSpeed = cursorMaxSpeed;
                this.gridDivisorX = gridDivisorX;
                this.gridDivisorY = gridDivisorY;
                this.straighteningFactor = straighteningFactor;
                this.inertialMaxSpeed = maxInertialSpeed;
                this.inertialFriction = inertialFriction;
                this.repeatedSpeedMultiplier = repeatedSpeedMultiplier;
                this.repeatDelay = repeatDelay;
                this.noFingerMaxSpeed = noFingerMaxSpeed;
				}

            public void Dispose()
            {
            }
			}

        [System.Serializable]
        public class ArrowModeParams : ISerializable
			{
            private OpNavigateSettings outerInstance;
            internal const long serialVersionUID = -7946894592543665156L;
            /// <summary>
            /// Same interface members as in MouseModeParams, with a zero handle.
            /// </summary>
            public IntPtr Handle
            {
                get { return IntPtr.Zero; }
            }
            /// <summary>
            /// Written after the common block as three ints, a one-byte flag with three zero bytes,
            /// then three more ints: 28 bytes in all.
            /// </summary>
            public int keyThreshold = 20;
            public int keyRepeatDelay = 300;
            public int keyRepeatRate = 200;
            public bool accelEnabled = false;
            public int preAccelPeriodLength = 2000;
            public int accelPeriodLength = 0;
            public int fastKeyRepeatRate = 100;

            public ArrowModeParams(OpNavigateSettings outerInstance)
            {
                this.outerInstance = outerInstance;
            }

            public ArrowModeParams(OpNavigateSettings outerInstance, ArrowModeParams orig)
				{
                this.outerInstance = outerInstance;
                this.keyThreshold = orig.keyThreshold;
                this.keyRepeatDelay = orig.keyRepeatDelay;
                this.keyRepeatRate = orig.keyRepeatRate;
                this.accelEnabled = orig.accelEnabled;
                this.preAccelPeriodLength = orig.preAccelPeriodLength;
                this.accelPeriodLength = orig.accelPeriodLength;
                this.fastKeyRepeatRate = orig.fastKeyRepeatRate;
				}

            public ArrowModeParams(OpNavigateSettings outerInstance, int keyThreshold, int keyRepeatDelay, int keyRepeatRate, bool accelEnabled, int preAccelPeriodLength, int accelPeriodLength, int fastKeyRepeatRate)
				{
                this.outerInstance = outerInstance;
                this.keyThreshold = keyThreshold;
                this.keyRepeatDelay = keyRepeatDelay;
                this.keyRepeatRate = keyRepeatRate;
                this.accelEnabled = accelEnabled;
                this.preAccelPeriodLength = preAccelPeriodLength;
                this.accelPeriodLength = accelPeriodLength;
                this.fastKeyRepeatRate = fastKeyRepeatRate;
				}

            public void Dispose()
            {
            }
			}

        /// <param name="systemNavigation"> determines whether
        /// "nav.long_touch_min_time" property used by system navigation uses
        /// * the same unit as our LONG_TOUCH_TIME navigation property.
        /// * As a result, there is a 1600 msec. shift between those two units. </param>
        public virtual sbyte[] serialize(bool systemNavigation, int orientation)
			{
            // Same fixed length for both modes; any byte not written stays zero.
            sbyte[] ret = new sbyte[NAV_PROP_SERIALIZED_LENGTH];
            Java.Nio.ByteBuffer targetBuffer = Java.Nio.ByteBuffer.Wrap((byte[])(Array)ret);

            // Local copy, so the system navigation adjustment never changes the stored
            // longTouchTime.
            int _longTouchTime = longTouchTime;
            if (systemNavigation)
				{
                // Example: 3000 becomes 1400; 1000 would become -600 and is clamped to 0 below.
                _longTouchTime -= LONG_TOUCH_ANDROID_INTERVAL;
                if (_longTouchTime < 0)
					{
                    // this is needed to correctly reset timeout state after 200 msec.
						_longTouchTime = 0;
					}
				}

            // A ByteBuffer starts big-endian, so the order is switched before any value is
            // written.
            targetBuffer.Order(Java.Nio.ByteOrder.LittleEndian);
            // Offsets 0-3: the click flag followed by three zero bytes, which puts the mask int at
            // offset 4.
            targetBuffer.Put(clickEnabled ? (sbyte)1 : (sbyte)0);
            targetBuffer.Put((sbyte)0);
            targetBuffer.Put((sbyte)0);
            targetBuffer.Put((sbyte)0);

            // Bit 0 for tapping clicks, bit 1 for pressure clicks: both on gives 3, pressure alone
            // gives 2.
            int mask = tappingClickProcessingEnabled ? 0x1 : 0;
            if (pressureClickProcessingEnabled)
                mask |= 0x2;

            targetBuffer.PutInt(mask);

            // Both branches write the same 32-byte common block at offsets 8-39 before their
            // mode-specific tail.
            if (modeParams is MouseModeParams)
				{
                targetBuffer.PutInt(0); // non-zero only when running on SMM
                targetBuffer.PutInt(longTouchMode);
                targetBuffer.PutInt(_longTouchTime);
                targetBuffer.PutInt(longTouchMaxMovement);
                targetBuffer.PutFloat(inputMultiplierX);
                targetBuffer.PutFloat(inputMultiplierY);
                targetBuffer.PutInt(orientation);
                targetBuffer.PutInt(sensorButtonEnabled ? 1 : 0);

                // The mouse tail takes offsets 40-83 and ends exactly at the buffer length.
                MouseModeParams @params = (MouseModeParams) modeParams;

                targetBuffer.PutInt(@params.cursorAccelThreshold);
                targetBuffer.PutFloat(@params.cursorAccelMultiplier);
                targetBuffer.PutInt(@params.cursorMaxSpeed);
                targetBuffer.PutInt(@params.gridDivisorX);
                targetBuffer.PutInt(@params.gridDivisorY);
                targetBuffer.PutInt(@params.straighteningFactor);
                targetBuffer.PutFloat(@params.inertialMaxSpeed);
                targetBuffer.PutFloat(@params.inertialFriction);
                targetBuffer.PutFloat(@params.repeatedSpeedMultiplier);
                targetBuffer.PutInt(@params.repeatDelay);
                targetBuffer.PutFloat(@params.noFingerMaxSpeed);
				}
            else if (modeParams is ArrowModeParams)
				{
                targetBuffer.PutInt(0); // non-zero only when running on SMM
                targetBuffer.PutInt(longTouchMode);
                targetBuffer.PutInt(_longTouchTime);
                targetBuffer.PutInt(longTouchMaxMovement);
                targetBuffer.PutFloat(inputMultiplierX);
                targetBuffer.PutFloat(inputMultiplierY);
                targetBuffer.PutInt(orientation);
                targetBuffer.PutInt(sensorButtonEnabled ? 1 : 0);

                // The arrow tail takes offsets 40-67; offsets 68-83 stay zero.
                ArrowModeParams @params = (ArrowModeParams) modeParams;

                targetBuffer.PutInt(@params.keyThreshold);
                targetBuffer.PutInt(@params.keyRepeatDelay);
                targetBuffer.PutInt(@params.keyRepeatRate);
                targetBuffer.Put(@params.accelEnabled ? (sbyte)1 : (sbyte)0);

                // Padding after the one-byte flag at offset 52, so preAccelPeriodLength starts at
                // offset 56, a four-byte boundary.
                targetBuffer.Put((sbyte)0);
                targetBuffer.Put((sbyte)0);
                targetBuffer.Put((sbyte)0);

                targetBuffer.PutInt(@params.preAccelPeriodLength);
                targetBuffer.PutInt(@params.accelPeriodLength);
                targetBuffer.PutInt(@params.fastKeyRepeatRate);
				}
            else
				{
                // Also reached when modeParams is null, because both type tests are false for
                // null.
                throw new System.Exception("modeParams aren't instance of neither MouseModeParams, nor ArrowModeParams " + modeParams);
				}

            return ret;
			}
        }
}
