// Stand-in for Microsoft.Devices.Sensors: accelerometer, compass and motion readings that the phone's host feeds in (tilt, heading).
using System;
using System.Collections.Generic;
using System.Windows;
using Microsoft.Xna.Framework;
using WindowsPhone.StandIn;

namespace Microsoft.Devices.Sensors
{
    public interface ISensorReading
    {
    }

    public class SensorReadingEventArgs<T> : EventArgs where T : ISensorReading
    {
        public T SensorReading { get; internal set; }
    }

    public struct AccelerometerReading : ISensorReading
    {
        public Vector3 Acceleration { get; internal set; }
    }

    public struct CompassReading : ISensorReading
    {
        public double TrueHeading { get; internal set; }
    }

    public struct AttitudeReading : ISensorReading
    {
        public Matrix RotationMatrix { get; internal set; }
    }

    public struct MotionReading : ISensorReading
    {
        public AttitudeReading Attitude { get; internal set; }
    }

    /// <summary>A started sensor hears the device's current reading at once (on the UI thread's next turn) and each new one the host feeds.</summary>
    public abstract class SensorBase<T> where T : ISensorReading
    {
        private static readonly List<SensorBase<T>> Started = new List<SensorBase<T>>();

        public bool IsDataValid { get; private set; }
        public TimeSpan TimeBetweenUpdates { get; set; }

        public event EventHandler<SensorReadingEventArgs<T>> CurrentValueChanged;

        public void Start()
        {
            lock (Started)
                if (!Started.Contains(this))
                    Started.Add(this);
            Deployment.Current.Dispatcher.BeginInvoke(() => Deliver(Read()));
        }

        public void Stop()
        {
            lock (Started)
                Started.Remove(this);
        }

        internal abstract T Read();

        internal static void StopAll()
        {
            lock (Started)
                Started.Clear();
        }

        internal static void Feed()
        {
            List<SensorBase<T>> started;
            lock (Started)
                started = new List<SensorBase<T>>(Started);
            foreach (SensorBase<T> sensor in started)
                sensor.Deliver(sensor.Read());
        }

        private void Deliver(T reading)
        {
            lock (Started)
                if (!Started.Contains(this))
                    return;
            IsDataValid = true;
            if (CurrentValueChanged != null)
                CurrentValueChanged(this, new SensorReadingEventArgs<T> { SensorReading = reading });
        }
    }

    public sealed class Accelerometer : SensorBase<AccelerometerReading>
    {
        public static bool IsSupported { get { return true; } }

        internal override AccelerometerReading Read()
        {
            return new AccelerometerReading { Acceleration = Device.Acceleration };
        }
    }

    public sealed class Compass : SensorBase<CompassReading>
    {
        public static bool IsSupported { get { return true; } }

        internal override CompassReading Read()
        {
            return new CompassReading { TrueHeading = Device.Heading };
        }
    }

    /// <summary>
    /// Attitude from the fed tilt (gravity) and heading: pitch and roll from gravity, yaw from the heading. The rotation matrix is the
    /// phone's: the device's rotation in a world with Z up (yaw about Z), stored so that XNA's row-vector product takes a world point
    /// into device coordinates.
    /// </summary>
    public sealed class Motion : SensorBase<MotionReading>
    {
        public static bool IsSupported { get { return true; } }

        internal override MotionReading Read()
        {
            Vector3 g = Device.Acceleration;
            float pitch = (float)Math.Atan2(-g.Y, -g.Z);
            float roll = (float)Math.Atan2(g.X, Math.Sqrt(g.Y * g.Y + g.Z * g.Z));
            float yaw = (float)(-Device.Heading * Math.PI / 180.0);
            Matrix rotation = Matrix.Transpose(Matrix.CreateRotationY(roll) * Matrix.CreateRotationX(pitch) * Matrix.CreateRotationZ(yaw));
            return new MotionReading { Attitude = new AttitudeReading { RotationMatrix = rotation } };
        }
    }
}

namespace WindowsPhone.StandIn
{
    /// <summary>The phone's physical state as the host sets it: lying flat, facing north, position unknown until a GPS fix.</summary>
    internal static class Device
    {
        public static Vector3 Acceleration = new Vector3(0, 0, -1);
        public static double Heading;

        /// <summary>A new phone: lying flat, facing north, no sensor running, no GPS fix.</summary>
        public static void Reset()
        {
            Acceleration = new Vector3(0, 0, -1);
            Heading = 0;
            Microsoft.Devices.Sensors.SensorBase<Microsoft.Devices.Sensors.AccelerometerReading>.StopAll();
            Microsoft.Devices.Sensors.SensorBase<Microsoft.Devices.Sensors.CompassReading>.StopAll();
            Microsoft.Devices.Sensors.SensorBase<Microsoft.Devices.Sensors.MotionReading>.StopAll();
            System.Device.Location.GeoCoordinateWatcher.Reset();
        }

        public static void Tilt(float x, float y, float z)
        {
            Acceleration = new Vector3(x, y, z);
            Microsoft.Devices.Sensors.SensorBase<Microsoft.Devices.Sensors.AccelerometerReading>.Feed();
            Microsoft.Devices.Sensors.SensorBase<Microsoft.Devices.Sensors.MotionReading>.Feed();
        }

        public static void Turn(double heading)
        {
            Heading = heading;
            Microsoft.Devices.Sensors.SensorBase<Microsoft.Devices.Sensors.CompassReading>.Feed();
            Microsoft.Devices.Sensors.SensorBase<Microsoft.Devices.Sensors.MotionReading>.Feed();
        }
    }
}
