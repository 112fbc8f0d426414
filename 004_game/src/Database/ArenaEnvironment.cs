/*
 * Holds the current and next field and weather ids and the time they change, all set in one call
 * by setEnvironment. The static helpers look the ids up in the field_type and field_effect
 * templates. Their name and description helpers return an empty string when no template of that
 * type matches.
 */
namespace Database
{
    /// <summary>
    /// Today's and tomorrow's field and weather of the arena, duel or contest, and the time they
    /// change.
    /// </summary>
    public class ArenaEnvironment
    {
        public uint idfield;
        public uint idweather;
        public uint idfield_next;
        public uint idweather_next;
        public uint next_daily_time;

        public void setEnvironment(uint _idfield, uint _idweather, uint _idfield_next, uint _idweather_next, uint _next_daily_time)
        {
            idfield = _idfield;
            idweather = _idweather;
            idfield_next = _idfield_next;
            idweather_next = _idweather_next;
            next_daily_time = _next_daily_time;
        }

        public static _field_type getField(uint id)
        {
            // This gives null when no template has this id or the template is of another type.
            return Global.getTemplate("field_type", id) as _field_type;
        }

        public static _field_effect getWeather(uint id)
        {
            return Global.getTemplate("field_effect", id) as _field_effect;
        }

        public static string getFieldName(uint id)
        {
            _field_type f = getField(id);
            // A missing field gives an empty string, so the label clears instead of throwing.
            return f == null ? string.Empty : f.name;
        }

        public static string getFieldContent(uint id)
        {
            _field_type f = getField(id);
            return f == null ? string.Empty : f.desc;
        }

        public static string getWeatherName(uint id)
        {
            _field_effect w = getWeather(id);
            return w == null ? string.Empty : w.name;
        }

        public static string getWeatherContent(uint id)
        {
            _field_effect w = getWeather(id);
            return w == null ? string.Empty : w.desc;
        }
    }
}
