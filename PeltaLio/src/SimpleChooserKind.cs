namespace PeltaLio
{
	/// <summary>
	/// What a simple chooser lists; the chooser screen picks its picture by it and offers New only
	/// for serial numbers.
	/// </summary>
	public enum SimpleChooserKind
	{
		WorkCenter,
		Employee,
		Operation,
		BusinessPartner,
		Delivery,
		Reason,
		Warehouse,
		Serialnumber,
		/// <summary>
		/// The SSCC chooser is the screen's Serialnumber kind, the only one with a New button, which
		/// creates an SSCC.
		/// </summary>
		SerialShippingContainer = Serialnumber,
		/// <summary>
		/// Bin locations are shown as the screen's Warehouse kind, which has no kind of its own.
		/// </summary>
		BinLocation = Warehouse
	}
}
