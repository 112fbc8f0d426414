/*
 * Shows the arena's current field and weather, with names, texts and icons, beside the next ones,
 * plus a countdown to next_daily_time. Init stores the data and runs SetInfo. After that, Update
 * refreshes the countdown whenever CheckRefresh allows. EnvironmentMessage toggles the detail
 * panel and replays its tween.
 */
using UnityEngine;

public class ArenaEnvironment_ctrl : BaseItem {
	private Database.ArenaEnvironment environment;
	public UILabel lblEnvironment;
	public UILabel lblWeather;
	public UISprite sprEnvironment;
	public UISprite sprWeather;
	public GameObject objEnvironment;
	public TweenResetPlay trpEnvironment;
	public UILabel lblEnvironment1;
	public UILabel lblEnvironmentContent1;
	public UILabel lblWeather1;
	public UILabel lblWeatherContent1;
	public UISprite sprEnvironment1;
	public UISprite sprWeather1;
	public UILabel lblEnvironment2;
	public UILabel lblEnvironmentContent2;
	public UILabel lblWeather2;
	public UILabel lblWeatherContent2;
	public UISprite sprEnvironment2;
	public UISprite sprWeather2;
	public UILabel lblNextTime;

	/// <summary>
	/// Tracks whether the detail panel is open, so EnvironmentMessage alternates between hiding and
	/// showing it.
	/// </summary>
	private bool msg_visible = false;

	public void Init(Database.ArenaEnvironment d)
	{
		environment = d;

		SetInfo();
	}
	public void SetInfo()
	{
		Database._field_type f = Database.ArenaEnvironment.getField(environment.idfield);
		Database._field_effect w = Database.ArenaEnvironment.getWeather(environment.idweather);
		
		lblEnvironment.text = lblEnvironment1.text = Database.ArenaEnvironment.getFieldName(environment.idfield);
		lblWeather.text = lblWeather1.text = Database.ArenaEnvironment.getWeatherName(environment.idweather);
		lblEnvironmentContent1.text = Database.ArenaEnvironment.getFieldContent(environment.idfield);
		lblWeatherContent1.text = Database.ArenaEnvironment.getWeatherContent(environment.idweather);
		// Missing field or weather templates fall back to the plain terrain and normal weather
		// sprites; the next-period icons below use the same fallback.
		sprEnvironment.spriteName = sprEnvironment1.spriteName = f != null ? "terrain_" + f.icon : "terrain_plain";
		sprWeather.spriteName = sprWeather1.spriteName = w != null ? "weather_" + w.icon : "weather_normal";
		
		{
			Database._field_type f1 = Database.ArenaEnvironment.getField(environment.idfield_next);
			Database._field_effect w1 = Database.ArenaEnvironment.getWeather(environment.idweather_next);
			
			lblEnvironment2.text = Database.ArenaEnvironment.getFieldName(environment.idfield_next);
			lblWeather2.text = Database.ArenaEnvironment.getWeatherName(environment.idweather_next);
			lblEnvironmentContent2.text = Database.ArenaEnvironment.getFieldContent(environment.idfield_next);
			lblWeatherContent2.text = Database.ArenaEnvironment.getWeatherContent(environment.idweather_next);
			sprEnvironment2.spriteName = f1 != null ? "terrain_" + f1.icon : "terrain_plain";
			sprWeather2.spriteName = w1 != null ? "weather_" + w1.icon : "weather_normal";
		}

		updateEnvironment();
	}

	public void EnvironmentMessage()
	{
		if (msg_visible)
		{
			msg_visible = false;
			trpEnvironment.gameObject.SetActive(false);
		}
		else
		{
			msg_visible = true;
			trpEnvironment.gameObject.SetActive(true);
			trpEnvironment.ResetAndPlayForward();
		}
	}

	/// <summary>
	/// Returns while no data has been set, and skips the label while objEnvironment is inactive.
	/// Seconds stay 0 once next_daily_time has passed, so the countdown never goes negative: 90
	/// seconds left gives 90, and a past time gives 0.
	/// </summary>
	private void updateEnvironment()
	{
		if(environment == null)
			return;
		
		if(objEnvironment.activeSelf)
		{
			int seconds = 0;
			if(environment.next_daily_time > TimeUtil.Now)
			{
				seconds = (int)(environment.next_daily_time - TimeUtil.Now);
			}
			
			lblNextTime.text = Global.formatText(585, TimeUtil.getTimeOnlyOneUnit(seconds));
		}
	}
	
	/// <summary>
	/// Hides the base Update with new; the countdown is redrawn only on frames where CheckRefresh
	/// returns true.
	/// </summary>
	protected new void Update()
	{
		if (!CheckRefresh())
			return;
		
		updateEnvironment();
	}
}
