/*
 * Encodes a data string as Code 128 symbol values that start with FNC1 and follow GS1 application
 * identifiers (AIs). It can also stack a second symbol, built from the text after a '|', above the
 * first. Build splits and validates the input. Render converts the text through ExpandEscapes and
 * then EncodeExplicit or EncodeAuto, adds the modulo-103 check character, and draws each value
 * from the static BarPatterns table. The static AiLengths table drives both the length checks in
 * ExpandEscapes and the bracketed readable text built by Unpack. EncodingMode picks the secondary
 * encoder and moves from 1 to 2 to 3 on failure; mode 3 renders the linear part again.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

internal sealed class BarcodeEncoder : BarcodeBase
{
	/// <summary>
	/// One bar pattern per symbol value. Render indexes it directly by each character of the
	/// encoded string, so every value produced must be below the array length.
	/// </summary>
	private static string[] BarPatterns;
	protected string RenderedText;
	/// <summary>
	/// Maps an AI number to the total field length including the AI digits, or to -1 when the field
	/// is variable and ends with an FNC1 marker (char 200, 'È'). AIs absent from the dictionary
	/// make ExpandEscapes throw KeyNotFoundException and make Unpack stop bracketing.
	/// </summary>
	private static Dictionary<int, int> AiLengths;
	private static string BarWidths;
	private string CompositeData = string.Empty;
	/// <summary>
	/// Count of encoded characters before the check character, plus two. Render sets it only when
	/// EncodingMode is above zero, and the composite layout requires at least 9.
	/// </summary>
	internal int TotalLength = 0;

	/// <summary>
	/// 0 draws a plain linear symbol. 1, 2 and 3 choose PrimaryEncoder, FallbackEncoder or
	/// SubsetCEncoder for the composite part, and Render moves to the next mode when an encoder
	/// throws.
	/// </summary>
	internal short EncodingMode = 0;

	/// <summary>
	/// ExpandEscapes searches this text for an AI wrapped in two resource strings. A match makes a
	/// fixed-length AI end with a separator instead of being length-checked.
	/// </summary>
	internal static string SpecialCodes;

	static BarcodeEncoder()
	{
		AiLengths = new Dictionary<int, int>();
		BarWidths = StringResources.LoadString(-234166684);
		SpecialCodes = StringResources.LoadString(-234171383);

		// fixed lengths (identifier digits included)
		AiLengths[0] = 20;
		AiLengths[1] = 16;
		AiLengths[2] = 16;
		AiLengths[11] = 8;
		AiLengths[12] = 8;
		AiLengths[13] = 8;
		AiLengths[15] = 8;
		AiLengths[17] = 8;
		AiLengths[20] = 4;
		AiLengths[402] = 20;
		AiLengths[422] = 6;
		AiLengths[424] = 6;
		AiLengths[425] = 6;
		AiLengths[426] = 6;
		AiLengths[7001] = 17;
		AiLengths[7003] = 14;
		AiLengths[8001] = 18;
		AiLengths[8005] = 10;
		AiLengths[8006] = 22;
		AiLengths[8018] = 22;
		AiLengths[8100] = 10;
		AiLengths[8101] = 14;
		AiLengths[8102] = 6;

		// variable lengths, terminated by FNC1
		int[] variableAis = { 10, 21, 22, 23, 240, 241, 242, 250, 251, 252, 253, 254, 30, 37, 400, 401, 403, 420, 421, 423, 7002, 8002, 8003, 8004, 8007, 8008, 8020, 8110 };
		foreach (int ai in variableAis)
		{
			AiLengths[ai] = -1;
		}

		// Ranges fill many AIs at once; for example, AI 3103 takes 4 identifier digits plus 6 data
		// digits, matching the total of 10.
		for (int ai = 3100; ai < 3700; ai++)
		{
			AiLengths[ai] = 10;
		}
		for (int ai = 3900; ai < 3940; ai++)
		{
			AiLengths[ai] = -1;
		}
		for (int ai = 410; ai < 416; ai++)
		{
			AiLengths[ai] = 16;
		}
		for (int ai = 7030; ai < 7040; ai++)
		{
			AiLengths[ai] = -1;
		}
		for (int ai = 90; ai < 100; ai++)
		{
			AiLengths[ai] = -1;
		}

		int[] patternIds = {
			-234166405, -234166520, -234166507, -234166494, -234166481, -234166468, -234167095, -234167082,
			-234167069, -234167056, -234167043, -234167158, -234167145, -234167132, -234167119, -234167106,
			-234167221, -234167208, -234167195, -234167182, -234167169, -234167284, -234167271, -234167258,
			-234167245, -234166848, -234166835, -234166822, -234166809, -234166796, -234166911, -234166898,
			-234166885, -234166872, -234166859, -234166974, -234166961, -234166948, -234166935, -234166922,
			-234167037, -234167024, -234167011, -234166998, -234166985, -234167612, -234167599, -234167586,
			-234167573, -234167560, -234167675, -234167662, -234167649, -234167636, -234167623, -234167738,
			-234167725, -234167712, -234167699, -234167686, -234167801, -234167788, -234167775, -234167762,
			-234167749, -234167352, -234167339, -234167326, -234167313, -234167300, -234167415, -234167402,
			-234167389, -234167376, -234167363, -234167478, -234167465, -234167452, -234167439, -234167426,
			-234167541, -234167528, -234167515, -234167502, -234167489, -234168116, -234168103, -234168090,
			-234168077, -234168192, -234168179, -234168166, -234168153, -234168140, -234168255, -234168242,
			-234168229, -234168216, -234168203, -234168318, -234168305, -234168292, -234168279, -234166344,
			-234166459, -234166446
		};
		// Patterns keep the order of the id list, so position i in BarPatterns is symbol value i.
		string[] patterns = new string[patternIds.Length];
		for (int i = 0; i < patternIds.Length; i++)
		{
			patterns[i] = StringResources.LoadString(patternIds[i]);
		}
		BarPatterns = patterns;
	}

	internal override void Build()
	{
		// GetData is checked before splitting, so null or empty data fails here with a resource
		// message.
		if (GetData() == null || GetData().Length == 0)
		{
			throw new ArgumentException(StringResources.LoadString(-234166647));
		}

		// Text after the first '|' is the composite part and anything after a second '|' is
		// dropped. The linear part replaces the stored data, so later GetData calls see only it.
		string[] arr = GetData().Split(new char[] { '|' });

		SetData(arr[0]);
		CompositeData = arr.Length > 1 ? arr[1] : string.Empty;

		//check if main data and secondary data are valid...
		if (!IsValid(GetData()))
		{
			throw new ArgumentException(StringResources.LoadString(-234167815));
		}

		// An invalid or missing composite part turns composite mode off. A valid one keeps the
		// EncodingMode already held, since Build never sets a nonzero mode itself.
		if (CompositeData.Length > 0)
		{
			if (!IsValid(CompositeData))
			{
				EncodingMode = 0;
			}
		}
		else
		{
			EncodingMode = 0;
		}

		// base.Build runs before Render; the mode 3 fallback in Render repeats this same pair of
		// calls.
		base.Build();
		this.Render();
	}


	public bool IsValid(string cData)
	{

		return IsEncodable(cData);

	}
	/// <summary>
	/// Produces the symbol values, adds the linkage switch and the check character, emits one
	/// element per value and sets the readable text. In composite modes it also builds the
	/// secondary symbol and merges both layouts.
	/// </summary>
	protected void Render()
	{
		string myData;
		// A leading 210, 211 or 212 (Ò, Ó, Ô) names the start code set explicitly; otherwise
		// EncodeAuto chooses sets from the content.
		if (GetData()[0] == 210 || GetData()[0] == 211 || GetData()[0] == 212)
		{
			myData = this.EncodeExplicit(ExpandEscapes(GetData()));
		}
		else
		{
			myData = this.EncodeAuto(ExpandEscapes(GetData()));
		}



		// In composite modes a code set switch is appended as a linkage character. The loop finds
		// the last start or switch character to learn the current set, and the switch chosen
		// differs between mode 3 and modes 1 and 2. If no such character is found, nothing is
		// appended.
		if (EncodingMode > 0)
		{
			char ch = ' ';

			for (int i = myData.Length - 1; i >= 0; i--)
			{
				if (myData[i] == 'g' || myData[i] == 'h' || myData[i] == 'i' || myData[i] == 'c' || myData[i] == 'd' || myData[i] == 'e')
				{
					ch = myData[i];
					break;
				}
			}

			if (ch == 'g' || ch == 'e')
			{
				if (EncodingMode == 3)
				{
					myData += 'c'; //switch code set C 
				}
				else
				{
					myData += 'd'; //switch code set B 
				}
			}
			else if (ch == 'h' || ch == 'd')
			{
				if (EncodingMode == 3)
				{
					myData += 'e'; //switch code set A 
				}
				else
				{
					myData += 'c'; //switch code set C 
				}
			}
			else if (ch == 'i' || ch == 'c')
			{
				if (EncodingMode == 3)
				{
					myData += 'd'; //switch code set B 
				}
				else
				{
					myData += 'e'; //switch code set A 
				}
			}

			// Example: eight encoded characters give TotalLength 10, so r1 in the layout below is
			// (10 - 9) / 2 = 0.
			this.TotalLength = myData.Length + 2;
		}


		// Weighted modulo-103 check: the start value counts once and each later value is
		// multiplied by its position. For 'i','f',12: 105 + 1*102 + 2*12 = 231, and 231 % 103 =
		// 25.
		int chkSum = myData[0];
		for (int i = 1; i < myData.Length; i++)
		{
			chkSum += (i * myData[i]);
		}
		chkSum = (chkSum % 103);

		//add the check character into the sequence 
		myData += (char)chkSum;

		for (int i = 0; i < myData.Length; i++)
		{
			this.AddBarcodeElement(BarPatterns[myData[i]], BarWidths);
		}

		// A final element built from resource strings follows the check character and uses its own
		// width string.
		this.AddBarcodeElement(StringResources.LoadString(-234166433), StringResources.LoadString(-234166419));

		if (IsTextVisible())
		{
			// Data matching the resource pattern goes through FormatGroups with every FNC1 marker
			// removed; other data is bracketed by Unpack using the AI table.
			if (Regex.IsMatch(GetData(), StringResources.LoadString(-234161502)))
			{
				RenderedText = FormatGroups(GetData().Replace("È", string.Empty));
			}
			else
			{
				RenderedText = Unpack(GetData());
			}

			this.SetHumanReadableText(RenderedText);
		}

		if (EncodingMode > 0)
		{
			// The composite part is built only when the linear part counts at least 9 characters;
			// shorter data stays linear although IsExtended still returns true.
			if(TotalLength >= 9)
			{
			
				BarcodeBase secB = null;
				if (EncodingMode == 1)
				{
					// Each encoder failure moves EncodingMode on. Mode 1 falls to 2 here, so the
					// mode 2 block is reached either directly or from this catch.
					try
					{
						secB = new PrimaryEncoder();
						((PrimaryEncoder)secB).Variant = 4;
						secB.SetData(CompositeData);

						secB.SetBarWidth(this.GetBarWidth());
						secB.Y = Y;
						secB.Build();
					}
					catch
					{
						EncodingMode = 2;
					}
				}

				if (EncodingMode == 2)
				{
					try
					{								
						secB = new FallbackEncoder();
						((FallbackEncoder)secB).Variant = 4;
						secB.SetData(CompositeData);

						secB.SetBarWidth(this.GetBarWidth());
						secB.Y = Y;
						secB.Build();
					}
					catch
					{
						// The linkage character drawn above is the one for modes 1 and 2, so the
						// linear symbol is drawn again for mode 3.
						EncodingMode = 3;
						// Rebuilding and rendering again recomputes the linkage character,
						// TotalLength and check character for mode 3. The return stops this outer
						// call from merging the layout a second time.
						base.Build();
						this.Render();
						return;
					}
				}

				if (EncodingMode == 3)
				{
					// Mode 3 is not wrapped in a try, so a failure here propagates out of Build.
					// This encoder also receives TotalLength from the linear symbol.
					secB = new SubsetCEncoder();
					((SubsetCEncoder)secB).TotalLength = TotalLength;
					secB.SetData(CompositeData);

					secB.SetBarWidth(this.GetBarWidth());
					secB.Y = Y;
					secB.Build();
				}

				// Merging is skipped when the secondary encoder drew nothing, leaving the linear
				// bars in place.
				if (secB.GetLayout().GetBars().Count > 0)
				{
					// The linear bars are copied aside so the layout can be rebuilt in stacked
					// order: secondary bars, separator pieces, then the linear bars shifted down.
					BarLayout primCompSize = new BarLayout();
					primCompSize.GetBars().AddRange(this.GetLayout().GetBars());

					//clear commands and set into moving mode...
					this.GetLayout().GetBars().Clear();

					BarSize x2 = (secB.GetLayout().GetBounds());
					// The default offset of 7 bar widths is used only in mode 3, where it shifts
					// the linear part right.
					double modSize = this.GetBarWidth() * 7;

					if (EncodingMode < 3)
					{
						// In modes 1 and 2 the secondary symbol is shifted right by this amount.
						// Example: TotalLength 13 gives r1 = 2, so the offset is the linear width
						// minus 22 bar widths, minus 3 bar widths, minus the secondary width.
						int r1 = ((TotalLength - 9) / 2);
						modSize = primCompSize.GetBounds().Width - ((r1 * this.GetBarWidth()) * 11) - (3 * this.GetBarWidth()) - x2.Width;
					}

					// Separator pieces sit directly below the secondary symbol, at its height.
					double yPos = x2.Height;

					// move comp data into composite data...
					if (EncodingMode != 3)
					{
						for (int i = 0; i < secB.GetLayout().GetBars().Count; i++)
						{
							BarBounds c = secB.GetLayout().GetBars()[i];
							c.Left = c.Left + modSize;
							secB.GetLayout().GetBars()[i] = c;
						}
					}

					this.GetLayout().GetBars().AddRange(secB.GetLayout().GetBars());


					//add white space between the two separators...
					double w = (EncodingMode == 3 ? modSize : 0);
					// Each gap between consecutive linear bars gets a piece spanning exactly that
					// gap. In mode 3 the piece is offset by w to match the shifted linear bars.
					for (int i = 0; i < primCompSize.GetBars().Count - 1; i++)
					{
						BarBounds cur = primCompSize.GetBars()[i];
						BarBounds next = primCompSize.GetBars()[i + 1];

						this.GetLayout().GetBars().Add(new BarBounds(w + cur.Left + cur.Width, yPos, next.Left - (cur.Left + cur.Width), this.GetBarWidth(), true));
					}

					//get the next yPos for the linear primary comp data...
					yPos += this.GetBarWidth();

					//now move primary comp data and add to commands collection...
					for (int i = 0; i < primCompSize.GetBars().Count; i++)
					{

						// Linear bars end up one bar width below the separator row; only in mode 3
						// are they also shifted right.
						BarBounds c = primCompSize.GetBars()[i];
						if (EncodingMode == 3)
						{
							c.Left = c.Left + modSize;
						}
						c.Top = c.Top + yPos;
						primCompSize.GetBars()[i] = c;

					}

					this.GetLayout().GetBars().AddRange(primCompSize.GetBars());
				}
			}
		}
	}

	/// <summary>
	/// Turns bracketed AI notation into raw digits with FNC1 markers. Each AI is looked up and its
	/// data copied up to the next '('. Fixed fields must match their table length, while variable
	/// or special fields get 'È' before the next group. Example: (3103)123456 is 4 + 6 = 10,
	/// matching the table. Input without the leading resource string passes through unchanged, and
	/// in both cases chars 202 to 205 are removed at the end.
	/// </summary>
	internal static string ExpandEscapes(string cStr)
	{
		string temp;
		if (cStr.StartsWith(StringResources.LoadString(-234171099)))
		{
			int pos = 0;
			StringBuilder sb = new StringBuilder();
			while (pos >= 0)
			{
				int close = cStr.IndexOf(')', pos);
				if (close < 0)
				{
					// An unclosed group or an AI shorter than two characters throws a bare
					// ArgumentException.
					throw new ArgumentException();
				}
				string ai = cStr.Substring(pos + 1, close - (pos + 1));
				if (ai.Length < 2)
				{
					throw new ArgumentException();
				}

				// Get length from AI table - -1 = FNC1 needed, 0 = not found, >0 = fixed length
				int aiid = int.Parse(ai); //if non numeric then exception is thrown...
				int ailen = AiLengths[aiid];
				if (ailen == 0)
				{
					throw new ArgumentException();
				}

				ai = aiid.ToString();
				if (ai.Length == 1)
				{
					ai = StringResources.LoadString(-234165748) + ai;
				}

				// pos becomes the next '(' or -1, which ends the loop after this group; the field
				// data runs up to that point or to the end of the input.
				pos = cStr.IndexOf('(', close);
				int spos = pos < 0 ? cStr.Length : pos;
				sb.Append(ai + cStr.Substring(close + 1, spos - (close + 1)));

				if (ailen < 0 || SpecialCodes.Contains(StringResources.LoadString(-234171099) + ai + StringResources.LoadString(-234171091)))
				{
					if (pos >= 0)
					{
						sb.Append('È');
					}
				}
				else if ((spos - close - 1 + ai.Length) != ailen)
				{
					// Length not matching field length
					throw new ArgumentException();
				}
			}
			temp = sb.ToString();
		}
		else
		{
			temp = cStr;
		}

		return temp.Replace('Ê'.ToString(), string.Empty).Replace('Ë'.ToString(), string.Empty).Replace('Ì'.ToString(), string.Empty).Replace('Í'.ToString(), string.Empty);
	}
	/// <summary>
	/// Keeps only printable ASCII 32 to 126, so FNC1 markers and control characters never reach the
	/// readable text.
	/// </summary>
	private static string FilterPrintable(string cStr)
	{
		int cLen = cStr.Length;
		StringBuilder sb = new StringBuilder(cLen);
		for (int i = 0; i < cLen; i++)
		{
			char ch = cStr[i];
			if (ch >= 32 && ch <= 126)
			{
				sb.Append(ch);
			}
		}
		return sb.ToString();
	}
	/// <summary>
	/// Checks that length digits follow pos, skipping FNC1 markers (200) without counting them.
	/// Digits are taken in pairs, and running out of input or meeting a non-digit fails. Example:
	/// "12È34" with length 4 is true; "123" with length 4 is false.
	/// </summary>
	private bool AreDigits(string cStr, int pos, int length)
	{
		int len = cStr.Length;
		while (pos < len && length > 0)
		{
			if (cStr[pos] == 200)
			{
				pos++;
				continue;
			}
			for (int n = Math.Min(2, length); n > 0; n--)
			{
				if (pos >= len)
				{
					return false;
				}
				char ch = cStr[pos++];
				if (ch < '0' || ch > '9')
				{
					return false;
				}
				length--;
			}
		}
		return length == 0;
	}

	/// <summary>
	/// Turns digit pairs into values 0 to 99 and any FNC1 marker met along the way into 102. The
	/// first returned char is the count of input chars consumed, which callers add to pos and then
	/// strip. Example: "12È34" with length 4 gives count 5 followed by 12, 102, 34. Callers check
	/// with AreDigits first because this reads without bounds checks.
	/// </summary>
	private string PackDigits(string cStr, int pos, int length)
	{
		StringBuilder sb = new StringBuilder();
		int start = pos;
		while (length > 0)
		{
			if (cStr[pos] == 200)
			{
				sb.Append((char)102);
				pos++;
				continue;
			}
			length -= 2;
			int high = cStr[pos++] - 48;
			int low = cStr[pos++] - 48;
			sb.Append((char)(high * 10 + low));
		}
		return ((char)(pos - start)).ToString() + sb.ToString();
	}

	/// <summary>
	/// Chooses code sets greedily: start C for two leading digits, A for a leading control char,
	/// otherwise B, each followed by FNC1 ('f'). Afterwards four digits switch A or B to C, chars
	/// above 95 switch A to B, and control chars switch B or C to A. Example: "ab12345" gives
	/// 'h','f',65,66,'c',12,34,'d',21.
	/// </summary>
	private string EncodeAuto(string cStr)
	{
		StringBuilder sb = new StringBuilder();

		int len = cStr.Length;
		// Empty input still yields a start code and FNC1, so the check sum always has values to
		// work on.
		if (len == 0)
		{
			sb.Append('h');
			sb.Append('f');//FNC1
			return sb.ToString();
		}

		char ch = cStr[0];
		char initCodeSet = 'h';
		int pos = 0;
		string temp;
		if (this.AreDigits(cStr, pos, 2))
		{
			initCodeSet = 'i';
			sb.Append(initCodeSet);
			sb.Append('f');
			temp = PackDigits(cStr, pos, 2);
			pos += temp[0];
			sb.Append(temp.Substring(1));
		}
		else if (ch < 32)//control character
		{
			initCodeSet = 'g';
			sb.Append(initCodeSet);
			sb.Append('f');
			sb.Append((char)(ch + 64));
			pos++;
		}
		else
		{
			sb.Append(initCodeSet);
			sb.Append('f');
			// A leading FNC1 marker becomes a second FNC1 after the one already appended.
			if (ch == 200)//ccf for FNC1
			{
				sb.Append('f');
			}
			else
			{
				sb.Append((char)(ch - 32));
			}
			pos++;
		}


		while (pos < len)
		{
			switch (initCodeSet)
			{
				case 'g'://current mode is A
					if (this.AreDigits(cStr, pos, 4))
					{
						initCodeSet = 'i';
						sb.Append('c');
						temp = PackDigits(cStr, pos, 4);
						pos += temp[0];
						sb.Append(temp.Substring(1));
					}
					else
					{
						ch = cStr[pos++];
						if (ch == 200)
						{
							sb.Append('f');
						}
						else if (ch > 95)
						{
							initCodeSet = 'h';
							sb.Append('d');
							sb.Append((char)(ch - 32));
						}
						else if (ch < 32)
						{
							sb.Append((char)(ch + 64));
						}
						else
						{
							sb.Append((char)(ch - 32));
						}
					}
					break;
				case 'h'://current mode is B
					if (this.AreDigits(cStr, pos, 4))
					{
						initCodeSet = 'i';
						sb.Append('c');
						temp = PackDigits(cStr, pos, 4);
						pos += temp[0];
						sb.Append(temp.Substring(1));
					}
					else
					{
						ch = cStr[pos++];
						if (ch == 200)
						{
							sb.Append('f');
						}
						else if (ch < 32)
						{
							initCodeSet = 'g';
							sb.Append('e');
							sb.Append((char)(ch + 64));
						}
						else
						{
							sb.Append((char)(ch - 32));
						}
					}
					break;
				case 'i'://current mode is C
					if (this.AreDigits(cStr, pos, 2))
					{
						temp = PackDigits(cStr, pos, 2);
						pos += temp[0];
						sb.Append(temp.Substring(1));
					}
					else
					{
						ch = cStr[pos++];
						if (ch == 200)
						{
							sb.Append('f');//FNC1
						}
						else if (ch < 32)
						{
							initCodeSet = 'g';
							sb.Append('e');
							sb.Append((char)(ch + 64)); //control charaters
						}
						else
						{
							initCodeSet = 'h';
							sb.Append('d');
							sb.Append((char)(ch - 32));
						}
					}
					break;
			}
		}

		return sb.ToString();
	}
	/// <summary>
	/// Rebuilds bracketed text from raw AI data. Leading FNC1 markers are dropped and AI lengths 2
	/// to 4 are tried against AiLengths; fixed fields take their table length minus the AI digits,
	/// and variable ones run to the next 'È'. Any exception, such as int.Parse on non-digits, ends
	/// the loop, and the rest is appended after filtering. Example: 0112345678901231 gives
	/// (01)12345678901231.
	/// </summary>
	internal static string Unpack(string cStr)
	{
		StringBuilder sb = new StringBuilder();
		string FNC1 = 'È'.ToString();
		int aiids;
		int ai_length;
		int aipos;
		try
		{
			while (true)
			{
				if (cStr.StartsWith(FNC1))
				{
					cStr = cStr.Substring(1);
				}
				else
				{
					aiids = 0;
					ai_length = 0;
					for (aipos = 2; aipos < 5; aipos++)
					{
						if (cStr.Length < aipos)
						{
							break;
						}
						int val;
						// The assignment in the condition runs only when the lookup succeeds, and
						// a stored value of 0 counts as no match.
						if (AiLengths.TryGetValue(int.Parse(cStr.Substring(0, aipos)), out val) && (aiids = val) != 0)
						{
							ai_length = aipos;
							break;
						}
					}

					if (ai_length == 0)
					{
						break; //get out the loop...
					}

					sb.Append('(').Append(cStr.Substring(0, ai_length)).Append(')');
					cStr = cStr.Substring(ai_length);

					if (aiids > 0)
					{
						aiids -= ai_length;
						// A fixed field that reaches the end is not consumed here; the break
						// leaves it for the final filtered append.
						if (cStr.Length <= aiids)
						{
							break; //get out of the loop...
						}
						sb.Append(FilterPrintable(cStr.Substring(0, aiids)));
						cStr = cStr.Substring(aiids);
					}
					else
					{
						int nxt = cStr.IndexOf('È');
						if (nxt < 0)
						{
							break; //get out of the loop...
						}
						sb.Append(cStr.Substring(0, nxt));
						cStr = cStr.Substring(nxt + 1);
					}
				}
			}
		}
		catch { }

		sb.Append(FilterPrintable(cStr));
		return sb.ToString();
	}

	/// <summary>
	/// Chars 202 to 205 mark an AI whose length is the char minus 200, so 2 to 5 digits, and wrap
	/// it in parentheses; other chars pass through. Example: 202 followed by 01 and then data gives
	/// (01) and then the data.
	/// </summary>
	internal static string FormatGroups(string cStr)
	{
		StringBuilder sb = new StringBuilder();
		int start = 0;
		char ch;
		while (start < cStr.Length)
		{
			ch = cStr[start];
			if (ch == 202 || ch == 203 || ch == 204 || ch == 205)
			{
				sb.Append('(');
				sb.Append(cStr.Substring(start + 1, ch - 200));

				sb.Append(')');
				start += (1 + ch - 200);
			}
			else
			{
				sb.Append(ch);
				start++;
			}

		}
		return sb.ToString();
	}
	/// <summary>
	/// Follows code set changes written into the data. Ò, Ó and Ô become g, h and i, and the first
	/// char is used as the start code. A later g, h or i switches to that set when it differs from
	/// the current one. Set C still packs digit pairs and switches on its own for other characters.
	/// No FNC1 is inserted after the start code.
	/// </summary>
	private string EncodeExplicit(string cStr)
	{
		StringBuilder sb = new StringBuilder();
		string data = cStr.Replace('Ò', 'g').Replace('Ó', 'h').Replace('Ô', 'i');
		char initCodeSet = data[0];


		sb.Append(initCodeSet);

		int len = data.Length;
		int pos = 1;
		string temp;

		while (pos < len)
		{
			int ch = data[pos];
			switch (initCodeSet)
			{
				case 'g':
					if (data[pos] == 'i')
					{
						initCodeSet = 'i';
						sb.Append('c');
					}
					else if (data[pos] == 'h')
					{
						initCodeSet = 'h';
						sb.Append('d');
					}
					else if (ch == 200)
					{
						sb.Append('f');
					}
					else if (ch < 32)
					{
						sb.Append((char)(ch + 64));
					}
					else
					{
						sb.Append((char)(ch - 32));
					}
					pos++;
					break;
				case 'h':
					if (data[pos] == 'i')
					{
						initCodeSet = 'i';
						sb.Append('c');
					}
					else if (data[pos] == 'g')
					{
						initCodeSet = 'g';
						sb.Append('e');
					}
					else if (ch == 200)
					{
						sb.Append('f');
					}
					else
					{
						sb.Append((char)(ch - 32));
					}
					pos++;
					break;
				case 'i':
					if (data[pos] == 'h')
					{
						initCodeSet = 'h';
						sb.Append('d');
						pos++;
					}
					else if (data[pos] == 'g')
					{
						initCodeSet = 'g';
						sb.Append('e');
						pos++;
					}
					else if (this.AreDigits(data, pos, 2))
					{
						temp = PackDigits(data, pos, 2);
						pos += temp[0];
						sb.Append(temp.Substring(1));
					}
					else
					{
						ch = data[pos++];
						if (ch == 200)
						{
							sb.Append('f');
						}
						else if (ch < 32)
						{
							initCodeSet = 'g';
							sb.Append('e');
							sb.Append((char)(ch + 64));
						}
						else
						{
							initCodeSet = 'h';
							sb.Append('d');
							sb.Append((char)(ch - 32));
						}
					}
					break;
			}
		}
		return sb.ToString();
	}
	/// <summary>
	/// Null or empty input is not encodable; otherwise every char must pass IsAllowedChar or be one
	/// of the markers 202 to 205 or 210 to 212.
	/// </summary>
	static internal bool IsEncodable(string cStr)
	{
		bool temp = (cStr != null && cStr.Length > 0);
		char ch;
		foreach (char ch2 in cStr ?? string.Empty)
		{
			ch = ch2;
			if (!IsAllowedChar(ch) && ch != 202 && ch != 203 && ch != 204 && ch != 205 && ch != 210 && ch != 211 && ch != 212)
			{
				temp = false;
				break;
			}
		}
		return temp;
	}

	/// <summary>
	/// Allows digits, ASCII letters, space, the FNC1 marker 200 and a fixed set of punctuation;
	/// every other char, including control chars, fails.
	/// </summary>
	private static bool IsAllowedChar(char ch)
	{
		if ((ch < '0' || ch > '9') && (ch < 'A' || ch > 'Z') && (ch < 'a' || ch > 'z') && ch != 200 && ch != '!' && ch != '"' && ch != '%' && ch != '&' && ch != '\'' && ch != '(' && ch != ')' && ch != '*' && ch != '+' && ch != ',' && ch != '-' && ch != '.' && ch != '/' && ch != ':' && ch != ';' && ch != '<' && ch != '=' && ch != '>' && ch != '?' && ch != '_' && ch != ' ')
		{
			return false;
		}
		return true;
	}


	/// <summary>
	/// True whenever a composite mode is selected, whether or not a secondary symbol was actually
	/// drawn.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	public override bool IsExtended()
	{
		return (EncodingMode > 0);
	}
}
