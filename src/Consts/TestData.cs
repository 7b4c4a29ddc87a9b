/*
 * Holds a fixed, interlinked set of seed records for a manufacturing execution setup: four
 * production line segments, five products, five formulas, forty work sections, five SOP links, a
 * map from work section to workstation, and four print agent settings. Each record is keyed by a
 * hard-coded Guid, so every run of the type initializer produces the same ids. The lists refer to
 * each other by index. Products, Formulas and WorkSections read entries of ProductionLineSegments,
 * and SOPs reads WorkSections and Formulas, so the static field initializers depend on running in
 * the order they are written. Three generator methods build definition lists for one work section
 * from a numeric sort value, and GetWorkSections filters the work section list by line code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TALDAREN.Plugin.MesSuite.Abstractions.Enums;
using TALDAREN.Plugin.MesSuite.Abstractions.Models;
using Volo.Abp;

namespace TALDAREN.Plugin.MesSuite.Abstractions.Consts
{
    /// <summary>
    /// Only static members, so no instance is ever needed. The lists are shared static state, so
    /// anything a caller adds to or edits in them is seen by every later caller in the process.
    /// </summary>
    public class TestData
    {
        /// <summary>
        /// ABP's WhereIf applies the predicate only when its first argument is true. A null, empty
        /// or whitespace lineCode therefore returns all forty work sections. Any other value keeps
        /// only tuples whose fifth item equals it by ordinal, case-sensitive string comparison, so
        /// "pla" or an unknown code gives an empty list. The default "PLA" gives the ten PLA_GX1 to
        /// PLA_GX10 entries. ToList builds a new list on each call, so removing items from the
        /// result leaves WorkSections unchanged.
        /// </summary>
        public static List<(Guid, string, string, ProductionLineSegment, string)> GetWorkSections(string lineCode = "PLA")
        {
            return WorkSections.WhereIf(!string.IsNullOrWhiteSpace(lineCode), x => x.Item5 == lineCode).ToList();
        }

        /// <summary>
        /// Produces twenty entries, all of type Normal. Names run PP{sort}_1 to PP{sort}_20, and
        /// codes split into a DINT block and a REAL block, each numbered 1 to 10. The sort value is
        /// formatted in without any check, so 0 or -1 give codes such as PG0_DINT1 or PG-1_DINT1.
        /// </summary>
        public static List<(string, ProcessParameterType, string)> GetProcessParameterDefinitions(int workSectionSort)
        {
            List<(string, ProcessParameterType, string)> processParameterDefinitions = new List<(string, ProcessParameterType, string)>();
            // The loop bound 20 and the cut-off 10 used for both the type tag and the index must
            // change together. Raising only the bound would produce REAL indexes past 10 while the
            // DINT block stays at ten.
            for (int i = 1; i <= 20; i++)
            {
                // Entries 1 to 10 get the DINT tag and 11 to 20 the REAL tag. Since every entry
                // uses ProcessParameterType.Normal, the tag exists only inside the code string.
                var isDint = i <= 10;//类型
                // Restarts the numbering for the second block. With workSectionSort 3, i = 14
                // gives index 4, so the entry is name PP3_14 with code PG3_REAL4, while i = 4
                // gives PP3_4 with PG3_DINT4.
                var index = i <= 10 ? i : i - 10;
                var name = $"PP{workSectionSort}_{i}";
                var code = $"PG{workSectionSort}_{(isDint ? "DINT" : "REAL")}{index}";
                processParameterDefinitions.Add((name, ProcessParameterType.Normal, code));
            }
            return processParameterDefinitions;
        }

        /// <summary>
        /// Follows the same pattern as the process parameter generator but uses FP names and PF
        /// codes and carries no parameter type. For the same sort value both lists have twenty
        /// entries with the same DINT/REAL split at the same positions.
        /// </summary>
        public static List<(string, string)> GetFormulaParameterDefinitions(int workSectionSort)
        {
            List<(string, string)> formulaParameterDefinitions = new List<(string, string)>();
            for (int i = 1; i <= 20; i++)
            {
                var isDint = i <= 10;//类型
                var index = i <= 10 ? i : i - 10;
                var name = $"FP{workSectionSort}_{i}";
                // Worked example with workSectionSort 5: i = 10 gives FP5_10 / PF5_DINT10, and i =
                // 11 gives FP5_11 / PF5_REAL1.
                var code = $"PF{workSectionSort}_{(isDint ? "DINT" : "REAL")}{index}";
                formulaParameterDefinitions.Add((name, code));
            }
            return formulaParameterDefinitions;
        }
        
        /// <summary>
        /// Returns three entries whose name and code are the same string, MD{sort}_{i}. With sort 2
        /// they are MD2_1 and MD2_2, typed Unique, and MD2_3, typed Batch.
        /// </summary>
        public static List<(string,string,MaterialType)> GetMaterialDetectionDefinitions(int workSectionSort)
        {
            List<(string, string,MaterialType)> materialDetectionDefinitions = new List<(string, string,MaterialType)>();
            for (int i = 1; i <= 3; i++)
            {
                var type = i<=2?MaterialType.Unique:MaterialType.Batch;//3个条码，1和2是唯一码，3个是批次
                var name = $"MD{workSectionSort}_{i}";
                var code = $"MD{workSectionSort}_{i}";
                materialDetectionDefinitions.Add((name, code,type));
            }
            return materialDetectionDefinitions;
        }
        
        public static string SeedData = "SeedTestData";

        public static string SeedFlowData = "SeedFlowData";

        /// <summary>
        /// Each id is paired with the name field after it. Because the id is a literal Guid, any
        /// record created from it keeps the same key on every run.
        /// </summary>
        public static Guid CreateCodeId = new Guid("8cc5db68-e86a-e2c2-a2ad-3a0d760da53a");
        public static string CreateCodeName = "CreateCode";

        public static Guid TransCodeId = new Guid("48dadf8d-181e-d5dd-323b-3a0d7606d739");
        public static string TransCodeName = "TransCode";

        //部件核实码
        public static Guid CreateCodeVerificationId = new Guid("78eedf47-eb97-62a3-a6f5-3a11255c87f7");

        //配方
        public static Guid FormulaId = new Guid("0390C5FD-EEE6-4ED8-B030-BD132BC22252");
        /// <summary>
        /// FormulaCode and FormulaName also feed the Formulas list. Entries 1 to 4 there are built
        /// by appending an underscore and a segment's Name to both values, so renaming either
        /// changes all five formula names or codes.
        /// </summary>
        public static string FormulaCode = "FormulaCode";
        public static string FormulaName = "默认配方";

        //产品
        public static Guid ProductId = new Guid("4FB0022C-D8E9-47D4-8A0E-BC0102906DCD");
        /// <summary>
        /// ProductName, ProductModel and ProductShortNumber fill the first Products entry.
        /// ProductShortNumber is also reused by the four per-line products, so all five products
        /// share one short number.
        /// </summary>
        public static string ProductName = "Product";
        public static string ProductModel = "默认产品";
        public static string ProductShortNumber = "ProductShortNumber";

        //工单
        public static Guid OrderId = new Guid("5C677FBB-4829-4589-A86A-6E6BCBB7CD9D");
        public static string OrderCode = "默认工单";
        public static string OrderSource = "自动创建";

        /// <summary>
        /// Tuples of (line code, segment). The index order matters: Products[k+1], Formulas[k+1]
        /// and WorkSections 10k to 10k+9 all take segment k. This field must stay above those
        /// initializers. Static field initializers run in textual order, and a list declared
        /// further down would still be null when read, which fails type initialization.
        /// </summary>
        public static List<(string, ProductionLineSegment)> ProductionLineSegments =
        [
            ("PLA", new ProductionLineSegment(Guid.Parse("38A665E3-9D7B-4967-8F67-39B202B5854F"), "PLA冲压线", "PLA加工产品")),
            ("PLB", new ProductionLineSegment(Guid.Parse("C203F125-2820-48D8-80DE-25529D6EBD35"), "PLB焊装线", "PLB加工产品")),
            ("PLC", new ProductionLineSegment(Guid.Parse("F8345E3C-18DA-4D7E-A8C0-26C869AFC608"), "PLC涂装线", "PLC加工产品")),
            ("PLD", new ProductionLineSegment(Guid.Parse("1589B79E-B753-4DD2-895B-4D19AAE7A452"), "PLD总装线", "PLD加工产品"))
        ];

        /// <summary>
        /// Tuple of (id, name, model, short number, segment, line code). Entry 0 is the default
        /// product and has default values for its segment and line code. Entries 1 to 4 each copy
        /// both values from the matching ProductionLineSegments entry, so product k belongs to
        /// segment k-1.
        /// </summary>
        public static List<(Guid, string, string, string, ProductionLineSegment, string)> Products =
        [
            (ProductId, ProductName, ProductModel, ProductShortNumber, default, default),
            (Guid.Parse("840D22A6-E2B3-4536-9D76-76613E173D11"), "PLA_Product", "PLA_产品", ProductShortNumber, ProductionLineSegments[0].Item2,
                ProductionLineSegments[0].Item1),
            (Guid.Parse("DA7AC399-59FF-4365-8A9A-316BD2A8202F"), "PLB_Product", "PLB_产品", ProductShortNumber, ProductionLineSegments[1].Item2,
                ProductionLineSegments[1].Item1),
            (Guid.Parse("E7E5B05F-5A8E-44F1-A214-762B220FDC6B"), "PLC_Product", "PLC_产品", ProductShortNumber, ProductionLineSegments[2].Item2,
                ProductionLineSegments[2].Item1),
            (Guid.Parse("64637B06-00C4-44FC-9B57-40EC9084774A"), "PLD_Product", "PLD_产品", ProductShortNumber, ProductionLineSegments[3].Item2,
                ProductionLineSegments[3].Item1),
        ];

        /// <summary>
        /// Tuple of (id, name, code, product id, segment id). Entry 0 ties the default formula to
        /// Products[0] and leaves the nullable segment id null. Entry k, for k from 1 to 4, ties to
        /// Products[k] and ProductionLineSegments[k-1] and reads that segment's Name and Id, so
        /// this field must come after both lists.
        /// </summary>
        public static List<(Guid, string, string, Guid, Guid?)> Formulas =
        [
            (FormulaId, FormulaName, FormulaCode, Products[0].Item1, default),
            (Guid.Parse("0390C5FD-EEE6-4ED8-B030-BD132BC22253"), $"{FormulaName}_{ProductionLineSegments[0].Item2.Name}", $"{FormulaCode}_{ProductionLineSegments[0].Item2.Name}", Products[1].Item1, ProductionLineSegments[0].Item2.Id),
            (Guid.Parse("0390C5FD-EEE6-4ED8-B030-BD132BC22254"), $"{FormulaName}_{ProductionLineSegments[1].Item2.Name}", $"{FormulaCode}_{ProductionLineSegments[1].Item2.Name}", Products[2].Item1, ProductionLineSegments[1].Item2.Id),
            (Guid.Parse("0390C5FD-EEE6-4ED8-B030-BD132BC22255"), $"{FormulaName}_{ProductionLineSegments[2].Item2.Name}", $"{FormulaCode}_{ProductionLineSegments[2].Item2.Name}", Products[3].Item1, ProductionLineSegments[2].Item2.Id),
            (Guid.Parse("0390C5FD-EEE6-4ED8-B030-BD132BC22256"), $"{FormulaName}_{ProductionLineSegments[3].Item2.Name}", $"{FormulaCode}_{ProductionLineSegments[3].Item2.Name}", Products[4].Item1, ProductionLineSegments[3].Item2.Id)
        ];

        /// <summary>
        /// Forty entries of (id, code, display name, segment, line code), ten per line in the order
        /// PLA, PLB, PLC, PLD. The GX numbers continue across lines, so PLB starts at 11 and PLD
        /// ends at 40. GetWorkSections filters on the fifth item. Each id is also repeated as a key
        /// in WorkStationIds, so changing an id here needs the same change there.
        /// </summary>
        public static List<(Guid, string, string, ProductionLineSegment, string)> WorkSections =
        [
            // PLA GX1~10
            (Guid.Parse("809be6d1-e9f3-0647-5896-3a103794992a"), "PLA_GX1", "PLA_工序1", ProductionLineSegments[0].Item2,
                ProductionLineSegments[0].Item1),
            (Guid.Parse("e9358cd9-3cba-3586-a942-3a103794992d"), "PLA_GX2", "PLA_工序2", ProductionLineSegments[0].Item2,
                ProductionLineSegments[0].Item1),
            (Guid.Parse("8d5304c2-473f-a0a7-8d2e-3a103794992d"), "PLA_GX3", "PLA_工序3", ProductionLineSegments[0].Item2,
                ProductionLineSegments[0].Item1),
            (Guid.Parse("06242e8f-d44d-9cc1-ff27-3a103794992d"), "PLA_GX4", "PLA_工序4", ProductionLineSegments[0].Item2,
                ProductionLineSegments[0].Item1),
            (Guid.Parse("7bc55810-658b-0f4c-fbde-3a103794992d"), "PLA_GX5", "PLA_工序5", ProductionLineSegments[0].Item2,
                ProductionLineSegments[0].Item1),
            (Guid.Parse("25dcc10f-033f-3688-7c15-3a103794992d"), "PLA_GX6", "PLA_工序6", ProductionLineSegments[0].Item2,
                ProductionLineSegments[0].Item1),
            (Guid.Parse("7bd4b4c6-42bf-7fd9-f84a-3a103794992d"), "PLA_GX7", "PLA_工序7", ProductionLineSegments[0].Item2,
                ProductionLineSegments[0].Item1),
            (Guid.Parse("aba4fb4f-ba6b-e70b-7d19-3a103794992d"), "PLA_GX8", "PLA_工序8", ProductionLineSegments[0].Item2,
                ProductionLineSegments[0].Item1),
            (Guid.Parse("5ff8b60f-f41d-51f2-c9d1-3a103794992d"), "PLA_GX9", "PLA_工序9", ProductionLineSegments[0].Item2,
                ProductionLineSegments[0].Item1),
            (Guid.Parse("87774dec-b3d8-16d3-c73c-3a103794992d"), "PLA_GX10", "PLA_工序10", ProductionLineSegments[0].Item2,
                ProductionLineSegments[0].Item1),
            // PLB GX11~20
            (Guid.Parse("aa4ab85d-1931-cf47-36b4-3a103794992d"), "PLB_GX11", "PLB_工序11", ProductionLineSegments[1].Item2,
                ProductionLineSegments[1].Item1),
            (Guid.Parse("04fe3615-ecc7-3864-beb5-3a103794992d"), "PLB_GX12", "PLB_工序12", ProductionLineSegments[1].Item2,
                ProductionLineSegments[1].Item1),
            (Guid.Parse("815995d6-8a61-4927-f7b9-3a103794992d"), "PLB_GX13", "PLB_工序13", ProductionLineSegments[1].Item2,
                ProductionLineSegments[1].Item1),
            (Guid.Parse("d0a3323e-6a50-33b1-cb86-3a103794992d"), "PLB_GX14", "PLB_工序14", ProductionLineSegments[1].Item2,
                ProductionLineSegments[1].Item1),
            (Guid.Parse("dc35a146-7e40-7baf-ecf8-3a103794992d"), "PLB_GX15", "PLB_工序15", ProductionLineSegments[1].Item2,
                ProductionLineSegments[1].Item1),
            (Guid.Parse("12429bac-5280-1921-3589-3a103794992d"), "PLB_GX16", "PLB_工序16", ProductionLineSegments[1].Item2,
                ProductionLineSegments[1].Item1),
            (Guid.Parse("4f1e704a-3b73-c0e7-e114-3a103794992d"), "PLB_GX17", "PLB_工序17", ProductionLineSegments[1].Item2,
                ProductionLineSegments[1].Item1),
            (Guid.Parse("297dbc58-3830-7719-033c-3a103794992d"), "PLB_GX18", "PLB_工序18", ProductionLineSegments[1].Item2,
                ProductionLineSegments[1].Item1),
            (Guid.Parse("68385035-b554-bc9e-6c5a-3a103794992d"), "PLB_GX19", "PLB_工序19", ProductionLineSegments[1].Item2,
                ProductionLineSegments[1].Item1),
            (Guid.Parse("a3b3cd26-7f3e-41c3-17fd-3a103794992d"), "PLB_GX20", "PLB_工序20", ProductionLineSegments[1].Item2,
                ProductionLineSegments[1].Item1),
            // PLC GX21~30
            (Guid.Parse("d53ba438-eb5f-2666-a006-3a103794992d"), "PLC_GX21", "PLC_工序21", ProductionLineSegments[2].Item2,
                ProductionLineSegments[2].Item1),
            (Guid.Parse("22b449c3-bb0f-edb4-9416-3a103794992d"), "PLC_GX22", "PLC_工序22", ProductionLineSegments[2].Item2,
                ProductionLineSegments[2].Item1),
            (Guid.Parse("caccb178-2ac2-a490-8347-3a103794992d"), "PLC_GX23", "PLC_工序23", ProductionLineSegments[2].Item2,
                ProductionLineSegments[2].Item1),
            (Guid.Parse("e5fe18d7-9436-4db0-512d-3a103794992d"), "PLC_GX24", "PLC_工序24", ProductionLineSegments[2].Item2,
                ProductionLineSegments[2].Item1),
            (Guid.Parse("8d824526-62df-68e8-c02b-3a103794992d"), "PLC_GX25", "PLC_工序25", ProductionLineSegments[2].Item2,
                ProductionLineSegments[2].Item1),
            (Guid.Parse("b2eebd47-991e-afd8-94ca-3a103794992e"), "PLC_GX26", "PLC_工序26", ProductionLineSegments[2].Item2,
                ProductionLineSegments[2].Item1),
            (Guid.Parse("69601f57-056a-860f-702f-3a103794992e"), "PLC_GX27", "PLC_工序27", ProductionLineSegments[2].Item2,
                ProductionLineSegments[2].Item1),
            (Guid.Parse("68f75698-869d-7451-8c5d-3a103794992e"), "PLC_GX28", "PLC_工序28", ProductionLineSegments[2].Item2,
                ProductionLineSegments[2].Item1),
            (Guid.Parse("776c638d-e4a1-4e27-bea3-3a103794992e"), "PLC_GX29", "PLC_工序29", ProductionLineSegments[2].Item2,
                ProductionLineSegments[2].Item1),
            (Guid.Parse("3b534104-ff34-54b7-6b6e-3a103794992e"), "PLC_GX30", "PLC_工序30", ProductionLineSegments[2].Item2,
                ProductionLineSegments[2].Item1),
            // PLD GX31~40
            (Guid.Parse("0353e96d-6baa-eca5-9d4b-3a103794992e"), "PLD_GX31", "PLD_工序31", ProductionLineSegments[3].Item2,
                ProductionLineSegments[3].Item1),
            (Guid.Parse("383a78ee-cb9d-aeef-dc9b-3a103794992e"), "PLD_GX32", "PLD_工序32", ProductionLineSegments[3].Item2,
                ProductionLineSegments[3].Item1),
            (Guid.Parse("a92a3eab-656f-89ae-d05e-3a103794992e"), "PLD_GX33", "PLD_工序33", ProductionLineSegments[3].Item2,
                ProductionLineSegments[3].Item1),
            (Guid.Parse("a3b89989-387b-c64c-1459-3a103794992e"), "PLD_GX34", "PLD_工序34", ProductionLineSegments[3].Item2,
                ProductionLineSegments[3].Item1),
            (Guid.Parse("443bd2d9-e5c7-c712-9849-3a103794992e"), "PLD_GX35", "PLD_工序35", ProductionLineSegments[3].Item2,
                ProductionLineSegments[3].Item1),
            (Guid.Parse("0409a17e-a618-8545-6714-3a103794992e"), "PLD_GX36", "PLD_工序36", ProductionLineSegments[3].Item2,
                ProductionLineSegments[3].Item1),
            (Guid.Parse("85c356dc-7139-c504-1e49-3a103794992e"), "PLD_GX37", "PLD_工序37", ProductionLineSegments[3].Item2,
                ProductionLineSegments[3].Item1),
            (Guid.Parse("ecac0903-0f97-f4be-8cf9-3a103794992e"), "PLD_GX38", "PLD_工序38", ProductionLineSegments[3].Item2,
                ProductionLineSegments[3].Item1),
            (Guid.Parse("1ea02bbd-6938-b1f7-3b88-3a103794992e"), "PLD_GX39", "PLD_工序39", ProductionLineSegments[3].Item2,
                ProductionLineSegments[3].Item1),
            (Guid.Parse("3b7e45bc-15e3-f90e-6715-3a103794992e"), "PLD_GX40", "PLD_工序40", ProductionLineSegments[3].Item2,
                ProductionLineSegments[3].Item1),
        ];

        /// <summary>
        /// Tuple of (id, work section id, formula id). All five entries attach WorkSections[0],
        /// PLA_GX1, to a different formula, one for each Formulas entry. The field reads both
        /// lists, so it must stay below them.
        /// </summary>
        public static List<(Guid, Guid, Guid)> SOPs =
        [
            (Guid.Parse("6272CD1D-DC39-4874-82D4-2DBF980EFB00"), WorkSections[0].Item1, Formulas[0].Item1),
            (Guid.Parse("6272CD1D-DC39-4874-82D4-2DBF980EFB01"), WorkSections[0].Item1, Formulas[1].Item1),
            (Guid.Parse("6272CD1D-DC39-4874-82D4-2DBF980EFB02"), WorkSections[0].Item1, Formulas[2].Item1),
            (Guid.Parse("6272CD1D-DC39-4874-82D4-2DBF980EFB03"), WorkSections[0].Item1, Formulas[3].Item1),
            (Guid.Parse("6272CD1D-DC39-4874-82D4-2DBF980EFB04"), WorkSections[0].Item1, Formulas[4].Item1),
        ];
        /// <summary>
        /// Maps each of the forty work section ids to one workstation id. The keys repeat the
        /// WorkSections Guids as literals instead of reading that list, and they are not in
        /// work-section order. A duplicate key here makes the initializer's Add call throw during
        /// type initialization. Looking up an absent id through the indexer throws
        /// KeyNotFoundException, whereas TryGetValue returns false.
        /// </summary>
        public static Dictionary<Guid, Guid> WorkStationIds = new()
        {
            { Guid.Parse("dc35a146-7e40-7baf-ecf8-3a103794992d"), Guid.Parse("03b6e8a0-ed2a-4f77-d176-3a13e150765f") },
            { Guid.Parse("85c356dc-7139-c504-1e49-3a103794992e"), Guid.Parse("07522326-3435-9eb0-8e93-3a13e1507666") },
            { Guid.Parse("809be6d1-e9f3-0647-5896-3a103794992a"), Guid.Parse("0b5d70ac-d7f3-7ccd-b7a8-3a13e1507573") },
            { Guid.Parse("e9358cd9-3cba-3586-a942-3a103794992d"), Guid.Parse("0e4c7d9e-843f-8a19-ce3f-3a13e150765a") },
            { Guid.Parse("d53ba438-eb5f-2666-a006-3a103794992d"), Guid.Parse("1659b9d6-5885-6fbe-198e-3a13e1507661") },
            { Guid.Parse("d0a3323e-6a50-33b1-cb86-3a103794992d"), Guid.Parse("1e38609b-48f4-0e72-cfce-3a13e150765e") },
            { Guid.Parse("3b534104-ff34-54b7-6b6e-3a103794992e"), Guid.Parse("1f01a7aa-c67b-bc7f-e8a6-3a13e1507663") },
            { Guid.Parse("68f75698-869d-7451-8c5d-3a103794992e"), Guid.Parse("249a31c4-e13c-fd47-502c-3a13e1507663") },
            { Guid.Parse("69601f57-056a-860f-702f-3a103794992e"), Guid.Parse("28581e22-588d-5c5c-8ca8-3a13e1507662") },
            { Guid.Parse("e5fe18d7-9436-4db0-512d-3a103794992d"), Guid.Parse("44ea8b02-76d6-dd53-f0f9-3a13e1507662") },
            { Guid.Parse("7bc55810-658b-0f4c-fbde-3a103794992d"), Guid.Parse("517d92b5-b548-0b4a-dc29-3a13e150765c") },
            { Guid.Parse("ecac0903-0f97-f4be-8cf9-3a103794992e"), Guid.Parse("51f30dfd-3da5-8796-6e98-3a13e1507666") },
            { Guid.Parse("8d824526-62df-68e8-c02b-3a103794992d"), Guid.Parse("5842c0c6-e513-96d9-aa20-3a13e1507662") },
            { Guid.Parse("22b449c3-bb0f-edb4-9416-3a103794992d"), Guid.Parse("59cb7bc3-3fe5-05be-a1a8-3a13e1507661") },
            { Guid.Parse("383a78ee-cb9d-aeef-dc9b-3a103794992e"), Guid.Parse("6c631885-374b-bf0f-1d55-3a13e1507664") },
            { Guid.Parse("87774dec-b3d8-16d3-c73c-3a103794992d"), Guid.Parse("6ea0dbc8-258b-b932-aa28-3a13e150765d") },
            { Guid.Parse("1ea02bbd-6938-b1f7-3b88-3a103794992e"), Guid.Parse("749c5d0c-b6cc-e32d-c1fb-3a13e1507666") },
            { Guid.Parse("a3b3cd26-7f3e-41c3-17fd-3a103794992d"), Guid.Parse("761a6c9f-b660-c291-36d2-3a13e1507660") },
            { Guid.Parse("4f1e704a-3b73-c0e7-e114-3a103794992d"), Guid.Parse("790b52ec-736b-7bb3-f37f-3a13e150765f") },
            { Guid.Parse("68385035-b554-bc9e-6c5a-3a103794992d"), Guid.Parse("7b68f4d9-55e8-f4b5-4214-3a13e1507660") },
            { Guid.Parse("a3b89989-387b-c64c-1459-3a103794992e"), Guid.Parse("81b8ec0d-80f1-b29f-f392-3a13e1507665") },
            { Guid.Parse("b2eebd47-991e-afd8-94ca-3a103794992e"), Guid.Parse("8c62d2f8-0e14-2557-4b48-3a13e1507662") },
            { Guid.Parse("776c638d-e4a1-4e27-bea3-3a103794992e"), Guid.Parse("97adae9f-a583-dac4-8a59-3a13e1507663") },
            { Guid.Parse("a92a3eab-656f-89ae-d05e-3a103794992e"), Guid.Parse("a0be8e92-4aff-20c1-2931-3a13e1507664") },
            { Guid.Parse("0409a17e-a618-8545-6714-3a103794992e"), Guid.Parse("aa1c3415-a5db-5708-9eb2-3a13e1507665") },
            { Guid.Parse("12429bac-5280-1921-3589-3a103794992d"), Guid.Parse("aac303f6-94d4-1025-5773-3a13e150765f") },
            { Guid.Parse("7bd4b4c6-42bf-7fd9-f84a-3a103794992d"), Guid.Parse("ab523976-56c5-c624-5f43-3a13e150765c") },
            { Guid.Parse("5ff8b60f-f41d-51f2-c9d1-3a103794992d"), Guid.Parse("b73a1145-96c5-e28b-bc91-3a13e150765d") },
            { Guid.Parse("caccb178-2ac2-a490-8347-3a103794992d"), Guid.Parse("b8a74374-dce0-fc67-14af-3a13e1507661") },
            { Guid.Parse("aa4ab85d-1931-cf47-36b4-3a103794992d"), Guid.Parse("bb632837-f5c0-58a4-a911-3a13e150765e") },
            { Guid.Parse("297dbc58-3830-7719-033c-3a103794992d"), Guid.Parse("bd006177-e995-f91d-a46f-3a13e1507660") },
            { Guid.Parse("443bd2d9-e5c7-c712-9849-3a103794992e"), Guid.Parse("c33dedb9-7c65-5271-be7a-3a13e1507665") },
            { Guid.Parse("3b7e45bc-15e3-f90e-6715-3a103794992e"), Guid.Parse("c9219980-15f9-22d1-3c39-3a13e1507667") },
            { Guid.Parse("06242e8f-d44d-9cc1-ff27-3a103794992d"), Guid.Parse("cedafee2-33cc-bbe5-dca7-3a13e150765b") },
            { Guid.Parse("815995d6-8a61-4927-f7b9-3a103794992d"), Guid.Parse("d0e66ed1-114d-24ff-5a50-3a13e150765e") },
            { Guid.Parse("0353e96d-6baa-eca5-9d4b-3a103794992e"), Guid.Parse("d2816427-779e-e391-96cd-3a13e1507664") },
            { Guid.Parse("04fe3615-ecc7-3864-beb5-3a103794992d"), Guid.Parse("e15f5944-24d8-863c-8a2b-3a13e150765e") },
            { Guid.Parse("8d5304c2-473f-a0a7-8d2e-3a103794992d"), Guid.Parse("f42bc2c9-3d78-f56a-2e6b-3a13e150765b") },
            { Guid.Parse("25dcc10f-033f-3688-7c15-3a103794992d"), Guid.Parse("f9e0c44b-7d8b-ca4f-20cb-3a13e150765c") },
            { Guid.Parse("aba4fb4f-ba6b-e70b-7d19-3a103794992d"), Guid.Parse("fd8b747e-f04c-b4f3-5472-3a13e150765c") },
        };
        /// <summary>
        /// Unlike the fields above, this is an auto-property with a setter, so callers can replace
        /// the whole list. The four entries differ only in PrinterName; all share the loopback
        /// agent address and the same template folder.
        /// </summary>
        public static List<PrintAgentConfig> PrintAgentConfigs { get; set; } = [
            new PrintAgentConfig
            {
                PrinterName = "OneNote (Desktop)",
                PrintAgentIP = "127.0.0.1",
                PrintTemplate = @"D:\BarTenderAgent",
            },
            new PrintAgentConfig
            {
                PrinterName = "PDF",
                PrintAgentIP = "127.0.0.1",
                PrintTemplate = @"D:\BarTenderAgent"
            },
            new PrintAgentConfig
            {
                PrinterName = "Microsoft Print to PDF",
                PrintAgentIP = "127.0.0.1",
                PrintTemplate = @"D:\BarTenderAgent"
            },
            new PrintAgentConfig
            {
                PrinterName = "BarTender",
                PrintAgentIP = "127.0.0.1",
                PrintTemplate = @"D:\BarTenderAgent"
            }
        ];
    }
}
