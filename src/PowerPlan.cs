namespace AlvaLix
{
	/// <summary>
	/// One Windows power plan as listed in comboBoxPowerPlan, which shows its ElementName.
	/// </summary>
	public class PowerPlan
	{
		public string GUID = "";
		public string ElementName = "";

		public override string ToString()
		{
			return ElementName;
		}
	}
}
