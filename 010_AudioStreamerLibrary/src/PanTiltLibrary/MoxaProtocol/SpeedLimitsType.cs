/*
 * Keeps pan and tilt speed limits on two scales: the integer Pan and Tilt inherited from
 * PhysicsLimitType, and the float PanSpeed and TiltSpeed in user units of 0 to 60. The float
 * constructor converts user speeds to a 0..250 machine scale for the base, then stores the user
 * speeds as given. The Pan, Tilt, PanPercent and TiltPercent setters write to the base, then
 * recompute the user speed from Pan or Tilt. SetPercentages does this for both axes and logs the
 * result.
 */
namespace PanTiltLibrary.MoxaProtocol
{
   [System.Runtime.InteropServices.ComVisible(false)]
   public class SpeedLimitsType : PhysicsLimitType
   {
       private const string className = "SpeedLimitsType";

       // Constants...
       public const int MAXIMUM_PAN_SPEED = 60;
       /// <summary>
       /// Pan user speed runs from 0 to 60; createPanMachineSpeedLimit maps 60 to 250 machine
       /// units.
       /// </summary>
       public const int MINIMUM_PAN_SPEED = 0;

       /// <summary>
       /// Tilt user speed uses the same 0..60 scale as pan, mapped to 0..250 machine units.
       /// </summary>
       public const int MAXIMUM_TILT_SPEED = 60;

       public const int MINIMUM_TILT_SPEED = 0;

       /// <summary>
       /// User-unit pan speed limit, exposed through PanSpeed and replaced only from inside this
       /// class.
       /// </summary>
       private CommonLibrary.BaseTypes.ConstrainedFloatType panSpeed;

       public CommonLibrary.BaseTypes.ConstrainedFloatType tiltSpeed;

       public CommonLibrary.BaseTypes.ConstrainedFloatType PanSpeed
       {
           get
           {
               return (panSpeed);
           }
           private set
           {
               // Replaces the stored object only when != reports a difference, so assigning an
               // equal value keeps the existing instance.
               if (value != panSpeed)
               {
                   panSpeed = value;
               }
           }
       }

       public CommonLibrary.BaseTypes.ConstrainedFloatType TiltSpeed
       {
           get
           {
               return (tiltSpeed);
           }
           private set
           {
               if (value != tiltSpeed)
               {
                   tiltSpeed = value;
               }
           }
       }

       public override CommonLibrary.BaseTypes.ConstrainedIntegerType Pan
       {
           get
           {
               return base.Pan;
           }
           set
           {
               // The base value is set first so the recomputed PanSpeed reflects the new Pan.
               base.Pan = value;
               updatePanSpeedLimitFromPanProperty();
           }
       }

       public override CommonLibrary.BaseTypes.ConstrainedIntegerType Tilt
       {
           get
           {
               return base.Tilt;
           }
           set
           {
               base.Tilt = value;
               updateTiltSpeedLimitFromTiltProperty();
           }
       }

       public override CommonLibrary.BaseTypes.ConstrainedIntegerType PanPercent
       {
           get
           {
               return base.PanPercent;
           }
           set
           {
               // Recomputes PanSpeed from Pan, not from the percentage, so the speed follows
               // whatever Pan holds after the base setter.
               base.PanPercent = value;
               updatePanSpeedLimitFromPanProperty();
           }
       }

       public override CommonLibrary.BaseTypes.ConstrainedIntegerType TiltPercent
       {
           get
           {
               return base.TiltPercent;
           }
           set
           {
               base.TiltPercent = value;
               // As for pan, TiltSpeed is derived from Tilt after the base percentage setter has
               // run.
               updateTiltSpeedLimitFromTiltProperty();
           }
       }

       public SpeedLimitsType()
       {
           string methodName = "::SpeedLimitsType()";
           CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
               (int)CommonLibrary.Debugging.TRACE_LEVEL.TraceLevel3,
               className + methodName);
       }

       public SpeedLimitsType(
           float panSpeedLimit,
           float tiltSpeedLimit)
           : base(
                createPanMachineSpeedLimit(panSpeedLimit),
                createTiltMachineSpeedLimit(tiltSpeedLimit)
                 )
       {
           string methodName = "::SpeedLimitsType(float, float)";
           CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
               (int)CommonLibrary.Debugging.TRACE_LEVEL.TraceLevel3,
               className + methodName);

           // The user speeds are kept as given, bounded 0..60, while the base received the
           // converted 0..250 values; for example, 30 is stored here and 125 goes to the base.
           PanSpeed = new CommonLibrary.BaseTypes.ConstrainedFloatType(
               panSpeedLimit,
               MINIMUM_PAN_SPEED,
               MAXIMUM_PAN_SPEED);

           TiltSpeed = new CommonLibrary.BaseTypes.ConstrainedFloatType(
               tiltSpeedLimit,
               MINIMUM_TILT_SPEED,
               MAXIMUM_TILT_SPEED
               );
       }

       /// <summary>
       /// Passes the raw integers to the base; this body sets neither PanSpeed nor TiltSpeed.
       /// </summary>
       public SpeedLimitsType(
           int panProperty,
           int tiltProperty
           )
           : base(panProperty, tiltProperty)
       {
           string methodName = "::SpeedLimitsType(int, int)";
           CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
               (int)CommonLibrary.Debugging.TRACE_LEVEL.TraceLevel3,
               className + methodName);
       }

       public override void SetPercentages(int panPercentValue, int tiltPercentValue)
       {
           string methodName = "::SetPercentages";
           CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
               (int)CommonLibrary.Debugging.TRACE_LEVEL.TraceLevel3,
               className + methodName);

           // Runs the base update first so the speeds below are derived from the Pan and Tilt
           // values it leaves in place.
           base.SetPercentages(panPercentValue, tiltPercentValue);

           // Scales to user units. Example: Pan 125 on 0 to 250 gives
           // 30. A zero-width range divides by zero.
           float panSpeedFloat = (float)((int)Pan) / (float)(Pan.Maximum - Pan.Minimum) * MAXIMUM_PAN_SPEED;
           // Reuses the bounds of the current PanSpeed, so PanSpeed must be non-null here, as it
           // is after the float constructor or any Pan or PanPercent setter.
           PanSpeed = new CommonLibrary.BaseTypes.ConstrainedFloatType(
               panSpeedFloat,
               PanSpeed.Minimum,
               PanSpeed.Maximum
               );

           float tiltSpeedFloat = (float)((int)Tilt) / (float)(Tilt.Maximum - Tilt.Minimum) * MAXIMUM_TILT_SPEED;
           // Same derivation for tilt, keeping the existing TiltSpeed bounds, so TiltSpeed must
           // already be set.
           TiltSpeed = new CommonLibrary.BaseTypes.ConstrainedFloatType(
               tiltSpeedFloat,
               TiltSpeed.Minimum,
               TiltSpeed.Maximum
               );

           // Logs the resulting user speeds at Critical type and TraceLevel1, unlike the Verbose
           // entry traces.
           CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Critical,
               (int)CommonLibrary.Debugging.TRACE_LEVEL.TraceLevel1,
               className + methodName +
               ": PanSpeed: " + PanSpeed.ToString() +
               ", TiltSpeed: " + TiltSpeed.ToString()
               );
       }

       private void updatePanSpeedLimitFromPanProperty()
       {
           string methodName = "::updatePanSpeedLimitFromPanProperty";
           CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
               (int)CommonLibrary.Debugging.TRACE_LEVEL.TraceLevel3,
               className + methodName);

           // Divides the Pan value by its range width and scales it to 60; with a 0..250 range, a
           // Pan of 250 gives 60 and 50 gives 12.
           float pan = (float)((int)Pan) / (float)(Pan.Maximum - Pan.Minimum) * MAXIMUM_PAN_SPEED;
           // Always rebuilds PanSpeed with the fixed 0..60 bounds rather than the previous
           // object's bounds.
           PanSpeed = new CommonLibrary.BaseTypes.ConstrainedFloatType(
               pan,
               MINIMUM_PAN_SPEED,
               MAXIMUM_PAN_SPEED
               );

       }

       private void updateTiltSpeedLimitFromTiltProperty()
       {
           string methodName = "::updateTiltSpeedLimitFromTiltProperty";
           CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
               (int)CommonLibrary.Debugging.TRACE_LEVEL.TraceLevel3,
               className + methodName);

           // Same formula for tilt; for example, a Tilt of 200 on 0..250 gives 48.
           float tilt = (float)((int)Tilt) / (float)(Tilt.Maximum - Tilt.Minimum) * MAXIMUM_TILT_SPEED;
           TiltSpeed = new CommonLibrary.BaseTypes.ConstrainedFloatType(
               tilt,
               MINIMUM_TILT_SPEED,
               MAXIMUM_TILT_SPEED
               );
       }

       /*
        *		250 speed units correspond to the maximum speed.
        *		( x / 60 ) * 250
        */
       private static CommonLibrary.BaseTypes.ConstrainedIntegerType createPanMachineSpeedLimit(float panSpeedLimit)
       {
           string methodName = "::createPanMachineSpeedLimit";
           CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
               (int)CommonLibrary.Debugging.TRACE_LEVEL.TraceLevel3,
               className + methodName);

           // User speed to machine units: 30 gives 30 / 60 * 250 = 125, and 45 gives 187.5, which
           // the int cast truncates to 187.
           float temp1 = (panSpeedLimit / MAXIMUM_PAN_SPEED) * 250;
           return new CommonLibrary.BaseTypes.ConstrainedIntegerType((int)temp1, 0, 250);
       }

       private static CommonLibrary.BaseTypes.ConstrainedIntegerType createTiltMachineSpeedLimit(float tiltSpeedLimit)
       {
           string methodName = "::createTiltMachineSpeedLimit";
           CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
               (int)CommonLibrary.Debugging.TRACE_LEVEL.TraceLevel3,
               className + methodName);

           // Same mapping for tilt; for example, 12 gives 50 machine units within the 0..250
           // bounds.
           float temp1 = (tiltSpeedLimit / MAXIMUM_TILT_SPEED) * 250;
           return new CommonLibrary.BaseTypes.ConstrainedIntegerType((int)temp1, 0, 250);
       }

       private void createMachineValues()
       {
           string methodName = "::createMachineValues";
           CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
               (int)CommonLibrary.Debugging.TRACE_LEVEL.TraceLevel3,
               className + methodName);

           double panSpeedValue = (((int)Pan - Pan.Minimum) / (double)MAXIMUM_PAN_SPEED);
           double tiltSpeedValue = (((int)Tilt - Tilt.Minimum) / (double)MAXIMUM_TILT_SPEED);
       }

       private SpeedLimitsType(
                    CommonLibrary.BaseTypes.ConstrainedIntegerType panProperty,
                    CommonLibrary.BaseTypes.ConstrainedIntegerType tiltProperty
                    )
       {
           string methodName = "::SpeedLimitsType(ConstrainedIntegerType, ConstrainedIntegerType)";
           CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
               (int)CommonLibrary.Debugging.TRACE_LEVEL.TraceLevel3,
               className + methodName);
       }
    }
}
