/*
 * Attribute holding one integer length for a method, property or field; any int is accepted.
 */
using System;

namespace GaldaRex.Model.Export.Attributes
{
	[AttributeUsage(AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field)]
	public class SuggestedLength : Attribute
	{
		public int Length { get; set; }

		public SuggestedLength(int length)
		{
			Length = length;
		}
	}
}
