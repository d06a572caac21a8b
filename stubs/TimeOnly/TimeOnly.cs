// Stand-in for System.TimeOnly (.NET 6+), which net48 lacks: a time of day held as a TimeSpan,
// with the members that the product's code calls. It is compiled into the core assembly.
namespace System
{
    public readonly struct TimeOnly : IComparable<TimeOnly>, IEquatable<TimeOnly>
    {
        private readonly TimeSpan _saat;

        public TimeOnly(int hour, int minute, int second = 0) : this(new TimeSpan(hour, minute, second)) { }

        private TimeOnly(TimeSpan saat)
        {
            // A time of day wraps around midnight, as TimeOnly does.
            long ticks = saat.Ticks % TimeSpan.TicksPerDay;
            _saat = new TimeSpan(ticks < 0 ? ticks + TimeSpan.TicksPerDay : ticks);
        }

        public int Hour => _saat.Hours;
        public int Minute => _saat.Minutes;
        public int Second => _saat.Seconds;

        public static TimeOnly FromTimeSpan(TimeSpan saat) => new TimeOnly(saat);
        public static TimeOnly FromDateTime(DateTime tarih) => new TimeOnly(tarih.TimeOfDay);
        public TimeSpan ToTimeSpan() => _saat;

        public int CompareTo(TimeOnly other) => _saat.CompareTo(other._saat);
        public bool Equals(TimeOnly other) => _saat == other._saat;
        public override bool Equals(object? obj) => obj is TimeOnly t && Equals(t);
        public override int GetHashCode() => _saat.GetHashCode();
        public override string ToString() => _saat.ToString(@"hh\:mm\:ss");

        public static bool operator ==(TimeOnly a, TimeOnly b) => a.Equals(b);
        public static bool operator !=(TimeOnly a, TimeOnly b) => !a.Equals(b);
    }
}
