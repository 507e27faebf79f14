/*
 * Defines cycle phases whose values mostly equal the years they name, each carrying a German
 * display text through its Description attribute.
 */
namespace OP.BusinessLayer.Enums
{
	public enum CyclePhase
	{
		/// <summary>
		/// Empty is -1, so it stays apart from Pre at 0.
		/// </summary>
		[System.ComponentModel.Description("")]
		Empty = -1,
		[System.ComponentModel.Description("Pre")]
		Pre = 0,
		[System.ComponentModel.Description("nach 1 Jahr")]
		After1Year = 1,
		[System.ComponentModel.Description("nach 3 Jahren")]
		After3Years = 3,
		[System.ComponentModel.Description("nach 5 Jahren")]
		After5Years = 5,
		[System.ComponentModel.Description("nach 10 Jahren")]
		After10Years = 10,
		[System.ComponentModel.Description("nach ? Jahren")]
		AfterUnknownYears = 99,
		[System.ComponentModel.Description("außerhalb Korridor")]
		OutsideCorridor = 100,
	}
}
