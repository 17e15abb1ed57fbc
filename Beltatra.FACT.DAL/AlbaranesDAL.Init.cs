/*
 * Builds the field table that AlbaranesDAL registers for AlbaranVO records and hands it to the
 * base class. Init first puts a new UbTable in the static UBT slot, then adds each field in turn,
 * recording a TipoCampo kind, an SqlDbType and further arguments for each one. Only then does it
 * pass that table to Conexiones.UbDcCrear and pass the result to InitBase. UBT is a static field
 * of the closed generic type BaseDAL<AlbaranVO>, so every user of that type shares the table built
 * here, and each run of Init replaces it. The table must be complete before UbDcCrear runs, which
 * is why the AddField calls come first and the hand-off comes last.
 */
using System.Data;
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.DAL
{
	public partial class AlbaranesDAL : BaseDAL<AlbaranVO>
	{
		/// <summary>
		/// Overrides the base Init and returns whatever ResultVO InitBase produces. There is no
		/// try/catch, so an exception thrown by the UbTable constructor, AddField, UbDcCrear or
		/// InitBase leaves this method as an exception rather than becoming a ResultVO. Each call
		/// rebuilds the table from nothing, so calling Init twice creates two separate UbTable
		/// objects, and the second one replaces the first in UBT.
		/// </summary>
		public override ResultVO Init()
		{
			// The new UbTable is assigned before any field is added, so nothing from an earlier
			// run is carried over; the old table is simply dropped from UBT. Because the
			// assignment comes first, a throw in a later AddField leaves UBT holding this new,
			// partly filled table rather than the previous one. UBT is static per closed generic
			// type, so it is shared by all code using BaseDAL<AlbaranVO> but kept apart from
			// BaseDAL over any other type.
			BaseDAL<AlbaranVO>.UBT = new UbTable(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(41302), true);
			// Every AddField call passes six arguments in the same order: an identifier, a
			// TipoCampo kind, an SqlDbType, a number that is nonzero only on NVarChar fields, the
			// constant 5, and null. This is the only field registered as TipoCampo.Clave. It is
			// BigInt, which ADO.NET maps to a 64-bit long.
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(24), TipoCampo.Clave, SqlDbType.BigInt, 0, 5, null);
			// This is the only TipoCampo.AutoIncrementable field, and it is also BigInt. A search
			// of UBT by kind therefore finds exactly one Clave field and exactly one
			// AutoIncrementable field, both at the head of the table.
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(5951), TipoCampo.AutoIncrementable, SqlDbType.BigInt, 0, 5, null);
			// This is the first TipoCampo.Normal field. Its fourth argument is 32, whereas every
			// BigInt, DateTime, TinyInt, Int, Decimal and Bit field in the table carries 0 there.
			// Only one NVarChar field, further down, also has 0.
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(7345), TipoCampo.Normal, SqlDbType.NVarChar, 32, 5, null);
			// This is the first TipoCampo.SoloConsulta field. Normal and SoloConsulta fields are
			// interleaved here rather than grouped, so a field's kind has to be read from its own
			// call and cannot be inferred from its neighbours.
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(41321), TipoCampo.SoloConsulta, SqlDbType.DateTime, 0, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(5966), TipoCampo.Normal, SqlDbType.NVarChar, 8, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(5993), TipoCampo.SoloConsulta, SqlDbType.NVarChar, 8, 5, null);
			// Three Normal NVarChar fields follow, with 5, 30 and 50 in the fourth argument. After
			// them come a Normal DateTime and a Normal TinyInt.
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(6030), TipoCampo.Normal, SqlDbType.NVarChar, 5, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(6087), TipoCampo.Normal, SqlDbType.NVarChar, 30, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(6110), TipoCampo.Normal, SqlDbType.NVarChar, 50, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(6076), TipoCampo.Normal, SqlDbType.DateTime, 0, 5, null);
			// TinyInt maps to byte in ADO.NET, so values held by this field range from 0 through
			// 255. The same limit applies to every other TinyInt field further down.
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(6059), TipoCampo.Normal, SqlDbType.TinyInt, 0, 5, null);
			// This Int field maps to a 32-bit int. It and one field much further down are the only
			// two fields that use SqlDbType.Int.
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(5025), TipoCampo.SoloConsulta, SqlDbType.Int, 0, 5, null);
			// This Normal NVarChar field, with 10 in the fourth argument, sits between two
			// SoloConsulta fields.
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(41352), TipoCampo.Normal, SqlDbType.NVarChar, 10, 5, null);
			// This field's fourth argument is 300, one of the larger values here. The largest
			// value in the table is 500, which appears on two fields further down.
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(6477), TipoCampo.SoloConsulta, SqlDbType.NVarChar, 300, 5, null);
			// Two Normal NVarChar fields follow, each with 20. They are the last Normal fields
			// until a Decimal much further down, because every call between here and there is
			// SoloConsulta.
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(41383), TipoCampo.Normal, SqlDbType.NVarChar, 20, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(41408), TipoCampo.Normal, SqlDbType.NVarChar, 20, 5, null);
			// This starts a run of 24 SoloConsulta fields. The run holds twenty NVarChar fields
			// with 8, 100, 3, 100, 3, 10, 3, 100, 10, 5, 30, 5, 300, 300, 50, 50, 300, 50, 100 and
			// 30, then one Decimal and three Bit fields. The run that follows repeats this exact
			// layout, so comparing the two shows whether they still line up after an edit.
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(41435), TipoCampo.SoloConsulta, SqlDbType.NVarChar, 8, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(41468), TipoCampo.SoloConsulta, SqlDbType.NVarChar, 100, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(41501), TipoCampo.SoloConsulta, SqlDbType.NVarChar, 3, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(35112), TipoCampo.SoloConsulta, SqlDbType.NVarChar, 100, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(41540), TipoCampo.SoloConsulta, SqlDbType.NVarChar, 3, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(41569), TipoCampo.SoloConsulta, SqlDbType.NVarChar, 10, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(41614), TipoCampo.SoloConsulta, SqlDbType.NVarChar, 3, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(41641), TipoCampo.SoloConsulta, SqlDbType.NVarChar, 100, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(41680), TipoCampo.SoloConsulta, SqlDbType.NVarChar, 10, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(41713), TipoCampo.SoloConsulta, SqlDbType.NVarChar, 5, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(41742), TipoCampo.SoloConsulta, SqlDbType.NVarChar, 30, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(35048), TipoCampo.SoloConsulta, SqlDbType.NVarChar, 5, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(41779), TipoCampo.SoloConsulta, SqlDbType.NVarChar, 300, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(41810), TipoCampo.SoloConsulta, SqlDbType.NVarChar, 300, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(41837), TipoCampo.SoloConsulta, SqlDbType.NVarChar, 50, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(41880), TipoCampo.SoloConsulta, SqlDbType.NVarChar, 50, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(41923), TipoCampo.SoloConsulta, SqlDbType.NVarChar, 300, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(41970), TipoCampo.SoloConsulta, SqlDbType.NVarChar, 50, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(42019), TipoCampo.SoloConsulta, SqlDbType.NVarChar, 100, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(42056), TipoCampo.SoloConsulta, SqlDbType.NVarChar, 30, 5, null);
			// Like every Decimal field in this table, this one has 0 in the fourth argument.
			// ADO.NET maps Decimal to the .NET decimal type.
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(42087), TipoCampo.SoloConsulta, SqlDbType.Decimal, 0, 5, null);
			// Three Bit fields close the first run. ADO.NET maps Bit to bool.
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(42112), TipoCampo.SoloConsulta, SqlDbType.Bit, 0, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(42159), TipoCampo.SoloConsulta, SqlDbType.Bit, 0, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(42214), TipoCampo.SoloConsulta, SqlDbType.Bit, 0, 5, null);
			// This is the second run of 24 SoloConsulta fields. It matches the previous run one
			// for one in SqlDbType and fourth argument, and only the identifiers differ.
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(42273), TipoCampo.SoloConsulta, SqlDbType.NVarChar, 8, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(42312), TipoCampo.SoloConsulta, SqlDbType.NVarChar, 100, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(42351), TipoCampo.SoloConsulta, SqlDbType.NVarChar, 3, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(35151), TipoCampo.SoloConsulta, SqlDbType.NVarChar, 100, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(42396), TipoCampo.SoloConsulta, SqlDbType.NVarChar, 3, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(42431), TipoCampo.SoloConsulta, SqlDbType.NVarChar, 10, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(42482), TipoCampo.SoloConsulta, SqlDbType.NVarChar, 3, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(42515), TipoCampo.SoloConsulta, SqlDbType.NVarChar, 100, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(42560), TipoCampo.SoloConsulta, SqlDbType.NVarChar, 10, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(42599), TipoCampo.SoloConsulta, SqlDbType.NVarChar, 5, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(42634), TipoCampo.SoloConsulta, SqlDbType.NVarChar, 30, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(35077), TipoCampo.SoloConsulta, SqlDbType.NVarChar, 5, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(42677), TipoCampo.SoloConsulta, SqlDbType.NVarChar, 300, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(42714), TipoCampo.SoloConsulta, SqlDbType.NVarChar, 300, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(42747), TipoCampo.SoloConsulta, SqlDbType.NVarChar, 50, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(42796), TipoCampo.SoloConsulta, SqlDbType.NVarChar, 50, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(42845), TipoCampo.SoloConsulta, SqlDbType.NVarChar, 300, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(42898), TipoCampo.SoloConsulta, SqlDbType.NVarChar, 50, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(42953), TipoCampo.SoloConsulta, SqlDbType.NVarChar, 100, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(42996), TipoCampo.SoloConsulta, SqlDbType.NVarChar, 30, 5, null);
			// A Decimal and three Bit fields close the second run, mirroring the end of the first.
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(43033), TipoCampo.SoloConsulta, SqlDbType.Decimal, 0, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(43064), TipoCampo.SoloConsulta, SqlDbType.Bit, 0, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(43117), TipoCampo.SoloConsulta, SqlDbType.Bit, 0, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(43178), TipoCampo.SoloConsulta, SqlDbType.Bit, 0, 5, null);
			// This is the second and last Int field. It is followed by an unbroken block of 22
			// SoloConsulta Decimal fields that runs up to the Bit below.
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(6504), TipoCampo.SoloConsulta, SqlDbType.Int, 0, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(6526), TipoCampo.SoloConsulta, SqlDbType.Decimal, 0, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(6535), TipoCampo.SoloConsulta, SqlDbType.Decimal, 0, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(6546), TipoCampo.SoloConsulta, SqlDbType.Decimal, 0, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(6517), TipoCampo.SoloConsulta, SqlDbType.Decimal, 0, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(6557), TipoCampo.SoloConsulta, SqlDbType.Decimal, 0, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(43243), TipoCampo.SoloConsulta, SqlDbType.Decimal, 0, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(43258), TipoCampo.SoloConsulta, SqlDbType.Decimal, 0, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(43287), TipoCampo.SoloConsulta, SqlDbType.Decimal, 0, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(43318), TipoCampo.SoloConsulta, SqlDbType.Decimal, 0, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(43349), TipoCampo.SoloConsulta, SqlDbType.Decimal, 0, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(43378), TipoCampo.SoloConsulta, SqlDbType.Decimal, 0, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(43421), TipoCampo.SoloConsulta, SqlDbType.Decimal, 0, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(43456), TipoCampo.SoloConsulta, SqlDbType.Decimal, 0, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(43479), TipoCampo.SoloConsulta, SqlDbType.Decimal, 0, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(43504), TipoCampo.SoloConsulta, SqlDbType.Decimal, 0, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(43529), TipoCampo.SoloConsulta, SqlDbType.Decimal, 0, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(43552), TipoCampo.SoloConsulta, SqlDbType.Decimal, 0, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(43589), TipoCampo.SoloConsulta, SqlDbType.Decimal, 0, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(43618), TipoCampo.SoloConsulta, SqlDbType.Decimal, 0, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(43641), TipoCampo.SoloConsulta, SqlDbType.Decimal, 0, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(43666), TipoCampo.SoloConsulta, SqlDbType.Decimal, 0, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(43691), TipoCampo.SoloConsulta, SqlDbType.Decimal, 0, 5, null);
			// This SoloConsulta Bit field ends the Decimal block.
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(6624), TipoCampo.SoloConsulta, SqlDbType.Bit, 0, 5, null);
			// The code returns to TipoCampo.Normal here. This Decimal and the Bit after it are
			// Normal fields placed in the middle of a long SoloConsulta stretch, so when fields
			// are moved, each call's kind has to be checked on its own.
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(6697), TipoCampo.Normal, SqlDbType.Decimal, 0, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(43714), TipoCampo.Normal, SqlDbType.Bit, 0, 5, null);
			// Three SoloConsulta Decimal fields come first, followed by seven SoloConsulta Bit
			// fields.
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(6714), TipoCampo.SoloConsulta, SqlDbType.Decimal, 0, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(6733), TipoCampo.SoloConsulta, SqlDbType.Decimal, 0, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(6744), TipoCampo.SoloConsulta, SqlDbType.Decimal, 0, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(6649), TipoCampo.SoloConsulta, SqlDbType.Bit, 0, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(6607), TipoCampo.SoloConsulta, SqlDbType.Bit, 0, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(6676), TipoCampo.SoloConsulta, SqlDbType.Bit, 0, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(6783), TipoCampo.SoloConsulta, SqlDbType.Bit, 0, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(6810), TipoCampo.SoloConsulta, SqlDbType.Bit, 0, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(43747), TipoCampo.SoloConsulta, SqlDbType.Bit, 0, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(6588), TipoCampo.SoloConsulta, SqlDbType.Bit, 0, 5, null);
			// This BigInt field has the Normal kind. Apart from the two opening fields, BigInt
			// appears only here and in three SoloConsulta fields further down.
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(11081), TipoCampo.Normal, SqlDbType.BigInt, 0, 5, null);
			// This Normal NVarChar field has 5 in the fourth argument. Every field after it is
			// SoloConsulta until the Normal NVarChar with 32 further down.
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(43778), TipoCampo.Normal, SqlDbType.NVarChar, 5, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(43807), TipoCampo.SoloConsulta, SqlDbType.Decimal, 0, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(43834), TipoCampo.SoloConsulta, SqlDbType.Decimal, 0, 5, null);
			// This SoloConsulta NVarChar has 32 in the fourth argument, the same value as the
			// Normal NVarChar fields at the start and at the end of the table.
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(43845), TipoCampo.SoloConsulta, SqlDbType.NVarChar, 32, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(43872), TipoCampo.SoloConsulta, SqlDbType.Decimal, 0, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(22263), TipoCampo.SoloConsulta, SqlDbType.Bit, 0, 5, null);
			// A group of seven NVarChar fields starts here. Their fourth arguments are 12, 12,
			// 128, 24, 12, 128 and 24.
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(43891), TipoCampo.SoloConsulta, SqlDbType.NVarChar, 12, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(43928), TipoCampo.SoloConsulta, SqlDbType.NVarChar, 12, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(43967), TipoCampo.SoloConsulta, SqlDbType.NVarChar, 128, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(44016), TipoCampo.SoloConsulta, SqlDbType.NVarChar, 24, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(44059), TipoCampo.SoloConsulta, SqlDbType.NVarChar, 12, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(44100), TipoCampo.SoloConsulta, SqlDbType.NVarChar, 128, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(44151), TipoCampo.SoloConsulta, SqlDbType.NVarChar, 24, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(44196), TipoCampo.SoloConsulta, SqlDbType.Bit, 0, 5, null);
			// This Normal NVarChar field has 32. It is followed by a SoloConsulta DateTime and
			// then by two Normal TinyInt fields.
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(44247), TipoCampo.Normal, SqlDbType.NVarChar, 32, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(44280), TipoCampo.SoloConsulta, SqlDbType.DateTime, 0, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(44323), TipoCampo.Normal, SqlDbType.TinyInt, 0, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(44350), TipoCampo.Normal, SqlDbType.TinyInt, 0, 5, null);
			// The fourth argument 500 is the largest value in the table. Only this field and one a
			// few lines below use it.
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(44363), TipoCampo.SoloConsulta, SqlDbType.NVarChar, 500, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(44390), TipoCampo.SoloConsulta, SqlDbType.DateTime, 0, 5, null);
			// This Normal Bit field sits between SoloConsulta fields. After it, every field is
			// SoloConsulta until the Normal NVarChar with 100 further down.
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(44413), TipoCampo.Normal, SqlDbType.Bit, 0, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(44440), TipoCampo.SoloConsulta, SqlDbType.NVarChar, 50, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(44467), TipoCampo.SoloConsulta, SqlDbType.Bit, 0, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(44516), TipoCampo.SoloConsulta, SqlDbType.NVarChar, 8, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(44537), TipoCampo.SoloConsulta, SqlDbType.Bit, 0, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(44610), TipoCampo.SoloConsulta, SqlDbType.NVarChar, 500, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(44637), TipoCampo.SoloConsulta, SqlDbType.NVarChar, 10, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(44662), TipoCampo.SoloConsulta, SqlDbType.DateTime, 0, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(44691), TipoCampo.SoloConsulta, SqlDbType.DateTime, 0, 5, null);
			// The fourth argument here is 1, the smallest nonzero value in the table.
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(44720), TipoCampo.SoloConsulta, SqlDbType.NVarChar, 1, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(44763), TipoCampo.SoloConsulta, SqlDbType.NVarChar, 256, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(22278), TipoCampo.SoloConsulta, SqlDbType.Bit, 0, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(44808), TipoCampo.SoloConsulta, SqlDbType.Decimal, 0, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(44829), TipoCampo.SoloConsulta, SqlDbType.Decimal, 0, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(44852), TipoCampo.SoloConsulta, SqlDbType.Decimal, 0, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(44875), TipoCampo.SoloConsulta, SqlDbType.Decimal, 0, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(44896), TipoCampo.SoloConsulta, SqlDbType.Decimal, 0, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(44931), TipoCampo.SoloConsulta, SqlDbType.Decimal, 0, 5, null);
			// Three SoloConsulta TinyInt fields follow, each mapped to byte and so limited to 0
			// through 255.
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(44958), TipoCampo.SoloConsulta, SqlDbType.TinyInt, 0, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(44991), TipoCampo.SoloConsulta, SqlDbType.TinyInt, 0, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(45018), TipoCampo.SoloConsulta, SqlDbType.TinyInt, 0, 5, null);
			// This field and two more BigInt fields a few lines below are SoloConsulta, and each
			// maps to a 64-bit long. They sit among NVarChar and Bit fields rather than beside the
			// BigInt fields at the top.
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(45051), TipoCampo.SoloConsulta, SqlDbType.BigInt, 0, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(45076), TipoCampo.SoloConsulta, SqlDbType.NVarChar, 50, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(45109), TipoCampo.SoloConsulta, SqlDbType.BigInt, 0, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(45154), TipoCampo.SoloConsulta, SqlDbType.NVarChar, 300, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(45183), TipoCampo.SoloConsulta, SqlDbType.Bit, 0, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(45244), TipoCampo.SoloConsulta, SqlDbType.BigInt, 0, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(45273), TipoCampo.SoloConsulta, SqlDbType.Bit, 0, 5, null);
			// This is the last Normal field before the closing stretch. From here on, every call
			// is SoloConsulta except the final one.
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(45296), TipoCampo.Normal, SqlDbType.NVarChar, 100, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(45331), TipoCampo.SoloConsulta, SqlDbType.Bit, 0, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(45386), TipoCampo.SoloConsulta, SqlDbType.Bit, 0, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(45413), TipoCampo.SoloConsulta, SqlDbType.Decimal, 0, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(45436), TipoCampo.SoloConsulta, SqlDbType.NVarChar, 5, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(45447), TipoCampo.SoloConsulta, SqlDbType.NVarChar, 5, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(45470), TipoCampo.SoloConsulta, SqlDbType.NVarChar, 5, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(45497), TipoCampo.SoloConsulta, SqlDbType.Bit, 0, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(45528), TipoCampo.SoloConsulta, SqlDbType.Bit, 0, 5, null);
			// This is the only NVarChar field registered with 0 in the fourth argument. Copying
			// this call as a template for a new NVarChar field would carry that 0 over.
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(45557), TipoCampo.SoloConsulta, SqlDbType.NVarChar, 0, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(45594), TipoCampo.SoloConsulta, SqlDbType.NVarChar, 64, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(45617), TipoCampo.SoloConsulta, SqlDbType.TinyInt, 0, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(45648), TipoCampo.SoloConsulta, SqlDbType.Bit, 0, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(45669), TipoCampo.SoloConsulta, SqlDbType.Decimal, 0, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(45702), TipoCampo.SoloConsulta, SqlDbType.NVarChar, 24, 5, null);
			// Two SoloConsulta DateTime fields and a SoloConsulta Bit come just before the last
			// field.
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(55), TipoCampo.SoloConsulta, SqlDbType.DateTime, 0, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(68), TipoCampo.SoloConsulta, SqlDbType.DateTime, 0, 5, null);
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(89), TipoCampo.SoloConsulta, SqlDbType.Bit, 0, 5, null);
			// This is the last field added, a Normal NVarChar with 32. Any new field must be added
			// above the UbDcCrear call, because that call is where the table is handed on.
			BaseDAL<AlbaranVO>.UBT.AddField(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(102), TipoCampo.Normal, SqlDbType.NVarChar, 32, 5, null);
			// Passes the same UBT object, now holding every field added above, to
			// Conexiones.UbDcCrear along with the constant 1. That result goes straight to
			// InitBase, whose ResultVO becomes Init's return value. This line has to stay last: an
			// AddField placed after it would change UBT only after UbDcCrear had already received
			// the table. The method would then no longer ensure that the field is present when
			// UbDcCrear runs.
			return InitBase(Conexiones.UbDcCrear(BaseDAL<AlbaranVO>.UBT, 1));
		}
	}
}
