/*
 * Holds a fixed set of boolean options for a cached table, each with a getter and a setter, plus a
 * bit mask recording which options were set explicitly. Only SetFirstOption and SetSecondOption
 * record bits (1 and 2); the other setters leave the mask unchanged.
 */
using MelmeTro.Formatters;

namespace rqo40A {
	internal sealed class CacheOptions {
		private bool firstOption = false;
		private bool secondOption = false;
		/// <summary>
		/// Starts true, unlike every other option here.
		/// </summary>
		private bool metaInitialized = true;
		private bool cachedWrite = false;
		private bool fourthOption = false;
		private bool thirdOption = false;
		private bool hasXmlColumns = false;
		private bool fifthOption = false;
		private bool sixthOption = false;
		/// <summary>
		/// Bit 1 marks FirstOption as set and bit 2 SecondOption; once a bit is set, nothing here
		/// clears it.
		/// </summary>
		private int setFlags = 0;

		/// <summary>
		/// Reports whether a setter has run, not the stored value: after SetSecondOption(false),
		/// IsSet(2) is true.
		/// </summary>
		public bool IsSet(int flag) { return ((setFlags & flag) != 0); }

		public bool FirstOption() { return firstOption; }
		public void SetFirstOption(bool value) { firstOption = value; setFlags |= 1; }

		public bool SecondOption() { return secondOption; }
		public void SetSecondOption(bool value) { secondOption = value; setFlags |= 2; }

		public bool ThirdOption() { return thirdOption; }
		public void SetThirdOption(bool value) { thirdOption = value; }

		public bool FourthOption() { return this.fourthOption; }
		public void SetFourthOption(bool value) { this.fourthOption = value; }

		public bool HasXmlColumns() { return hasXmlColumns; }
		public void SetHasXmlColumns(bool value) { hasXmlColumns = value; }

		public void SetFifthOption(bool value) { fifthOption = value; }
		public bool FifthOption() { return fifthOption; }
		
		public bool CachedWrite() { return this.cachedWrite; }
		public void SetCachedWrite(bool value) { this.cachedWrite = value;}

		public bool MetaInitialized() { return metaInitialized; }
		public void SetMetaInitialized(bool value) { metaInitialized = value; }

		public void SetSixthOption(bool value) { sixthOption = value; }
		public bool SixthOption() { return sixthOption; }
	}
}
