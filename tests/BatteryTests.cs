using UnityEngine;
using Xunit;

public class BatteryTests : SceneTest
{
	GameObject light;
	GUITexture[] bars;

	duracionbateria Battery()
	{
		light = Go("luz");
		bars = new[] { Button(0.1f), Button(0.2f), Button(0.3f), Button(0.4f), Button(0.5f) };
		var d = Add<duracionbateria>("playerCam");
		d.luz = light;
		d.barra1 = bars[0]; d.barra2 = bars[1]; d.barra3 = bars[2]; d.barra4 = bars[3]; d.barra5 = bars[4];
		return d;
	}

	// A unit a second; the bars go under 80, 60, 40 and 20, the last turns red, under 0 all stops.
	[Fact]
	public void DrainHidesBarsThenLightAndStops()
	{
		duracionbateria d = Battery();
		Run(21, 1);
		Assert.Equal(79, d.bateria, 3);
		Assert.False(bars[4].active);
		Assert.True(bars[3].active);
		Run(60, 1);
		Assert.False(bars[1].active);
		Assert.True(bars[0].active);
		Assert.Equal(Color.red, bars[0].color);
		Run(20, 1);
		Assert.False(bars[0].active);
		Assert.False(light.active);
		Assert.False(d.enabled);
		Run(5, 1);
		Assert.Equal(-1, d.bateria, 3);
	}

	// "s" regenerates; only above 99.5 do the bars, the white colour and the light come back.
	[Fact]
	public void KeySRegeneratesAndRestoresBars()
	{
		duracionbateria d = Battery();
		Run(90, 1);
		Host.Key("s");
		Host.Step(0.1f);
		Assert.Equal(100, d.bateria, 3);
		Host.Step(0.1f);
		Assert.True(bars[4].active);
		Assert.Equal(Color.white, bars[0].color);
		Assert.True(light.active);
	}
}
