/*
 * Sends tile updates and tile clears through GetTransparentProxypermissionSetID, but only while
 * _isEnabled is set. UpdateTile wraps the converted values in a one-entry ValueSet keyed by the
 * tile name and sends it with the UpdateTile message. ClearTile sends the ClearTile message with
 * no payload. Each path that runs writes a log entry under _logTag.
 */
using System.Collections.Generic;
using Windows.Foundation.Collections;
using MagicPods;
using Logger = NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter;

namespace MagicPodsUI.Services
{
	internal class TileService
	{
		private string _logTag;
		/// <summary>
		/// Because the field is readonly, whether tiles are sent is fixed for the whole life of an
		/// instance.
		/// </summary>
		private readonly bool _isEnabled;

		public void UpdateTile(string tileName, Dictionary<string, int> values)
		{
			// When disabled, the method returns before building anything: nothing is sent, nothing
			// is logged, and values is never read.
			if (!_isEnabled)
			{
				return;
			}
			ValueSet valueSet = new ValueSet();
			// The single entry stored under tileName is the result of getIsNotPublicPublicKeyToken
			// on the whole dictionary, so one message carries every value for that tile.
			valueSet.Add(tileName, MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.PropertyHostProtectionResource.StoreOperationStageComponentFileCategoryMembershipSubcategoryMembership.getIsNotPublicPublicKeyToken(values));
			// The message kind and its payload travel together. UpdateTile is always paired with a
			// filled ValueSet, while ClearTile below is paired with null.
			NAudio.CoreAudioApi.Interfaces.TypeNameAccessRuleType.EventCacheKeyEqualityComparerGetFuncCustData.GetTransparentProxypermissionSetID(UwpConnectionMessages.UpdateTile, valueSet);
			// The debug entry is written after the send, so it is recorded only when the send
			// returns without throwing.
			string message = new string(new[]
			{
				(char)(1993610522u ^ 1993610582u),
				(char)(675091445u ^ 675091356u),
				(char)(2099567468u ^ 2099567386u),
				(char)(1866316975u ^ 1866317002u),
				(char)(2826369u ^ 2826401u),
				(char)(1825433576u ^ 1825433500u),
				(char)(1643354711u ^ 1643354686u),
				(char)(1496617608u ^ 1496617700u),
				(char)(433960960u ^ 433961061u),
				(char)(260363871u ^ 260363903u),
				(char)(1503370618u ^ 1503370511u),
				(char)(1448442111u ^ 1448441999u),
				(char)(1956928650u ^ 1956928750u),
				(char)(1456913618u ^ 1456913587u),
				(char)(1420950443u ^ 1420950495u),
				(char)(1930579271u ^ 1930579234u),
				(char)(1517760517u ^ 1517760609u)
			});
			Logger.LogDebug(message, null, null, _logTag);
		}

		public void ClearTile()
		{
			// Unlike UpdateTile, the disabled branch here still writes a debug entry, so a clear
			// request made while disabled leaves a trace in the log.
			if (_isEnabled)
			{
				// A clear carries no data, so null stands where UpdateTile passes a ValueSet.
				NAudio.CoreAudioApi.Interfaces.TypeNameAccessRuleType.EventCacheKeyEqualityComparerGetFuncCustData.GetTransparentProxypermissionSetID(UwpConnectionMessages.ClearTile, null);
				string message = new string(new[]
				{
					(char)(1223082594u ^ 1223082542u),
					(char)(1330722752u ^ 1330722729u),
					(char)(1704843121u ^ 1704843015u),
					(char)(974924668u ^ 974924569u),
					(char)(1669763657u ^ 1669763689u),
					(char)(1863304650u ^ 1863304638u),
					(char)(1280629344u ^ 1280629257u),
					(char)(1438741968u ^ 1438741948u),
					(char)(478054798u ^ 478054891u),
					(char)(475074521u ^ 475074553u),
					(char)(1959306206u ^ 1959306173u),
					(char)(393101811u ^ 393101727u),
					(char)(1958610255u ^ 1958610218u),
					(char)(760947866u ^ 760947963u),
					(char)(992420400u ^ 992420418u),
					(char)(1947041149u ^ 1947041048u),
					(char)(2106718382u ^ 2106718410u)
				});
				// This info entry is written only after the send returns, so a throwing send skips
				// it.
				Logger.LogInfo(message, null, null, _logTag);
			}
			else
			{
				// Nothing is sent on this path; the only effect is the debug message built here.
				string message = new string(new[]
				{
					(char)(1577166180u ^ 1577166120u),
					(char)(1229812076u ^ 1229811973u),
					(char)(1082160015u ^ 1082160121u),
					(char)(1932470790u ^ 1932470883u),
					(char)(1952101794u ^ 1952101878u),
					(char)(2086473420u ^ 2086473381u),
					(char)(46016566u ^ 46016602u),
					(char)(2057644386u ^ 2057644295u),
					(char)(1556758289u ^ 1556758321u),
					(char)(862314334u ^ 862314281u),
					(char)(321538686u ^ 321538591u),
					(char)(440917874u ^ 440917761u),
					(char)(933906436u ^ 933906468u),
					(char)(1128291539u ^ 1128291495u),
					(char)(858336262u ^ 858336371u),
					(char)(285773816u ^ 285773706u),
					(char)(647957861u ^ 647957771u),
					(char)(321275884u ^ 321275785u),
					(char)(689996349u ^ 689996377u),
					(char)(508379558u ^ 508379526u),
					(char)(932440804u ^ 932440715u),
					(char)(392964415u ^ 392964441u),
					(char)(688237823u ^ 688237721u),
					(char)(1932099454u ^ 1932099408u),
					(char)(988548346u ^ 988548314u),
					(char)(2069005241u ^ 2069005294u),
					(char)(1427511071u ^ 1427511158u),
					(char)(163004998u ^ 163004968u),
					(char)(2076422114u ^ 2076422022u),
					(char)(333131248u ^ 333131167u),
					(char)(66781122u ^ 66781109u),
					(char)(1269958038u ^ 1269958117u),
					(char)(1249233010u ^ 1249232978u),
					(char)(328259293u ^ 328259308u),
					(char)(617507521u ^ 617507568u),
					(char)(661540393u ^ 661540361u),
					(char)(995491222u ^ 995491314u),
					(char)(1438095451u ^ 1438095412u),
					(char)(1526104605u ^ 1526104696u),
					(char)(1765853348u ^ 1765853399u),
					(char)(928908102u ^ 928908134u),
					(char)(1759602918u ^ 1759602824u),
					(char)(306546361u ^ 306546390u),
					(char)(418315010u ^ 418315126u),
					(char)(1117203282u ^ 1117203314u),
					(char)(37136924u ^ 37137007u),
					(char)(1688651732u ^ 1688651681u),
					(char)(831014667u ^ 831014779u),
					(char)(1682249196u ^ 1682249116u),
					(char)(1672836439u ^ 1672836408u),
					(char)(112990005u ^ 112990023u),
					(char)(671144516u ^ 671144496u),
					(char)(1257044800u ^ 1257044832u),
					(char)(1598338824u ^ 1598338916u),
					(char)(1269697862u ^ 1269697839u),
					(char)(1184201765u ^ 1184201811u),
					(char)(541574253u ^ 541574152u),
					(char)(1297544208u ^ 1297544240u),
					(char)(943922444u ^ 943922552u),
					(char)(2030580200u ^ 2030580097u),
					(char)(658962349u ^ 658962369u),
					(char)(2030495215u ^ 2030495114u),
					(char)(2128705919u ^ 2128705804u)
				});
				Logger.LogDebug(message, null, null, _logTag);
			}
		}
	}
}
