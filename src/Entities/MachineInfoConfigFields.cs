/*
 * Numbers the machine info fields consecutively from 0, with each trailing comment giving that
 * member's implicit value, and maps between the block of one hundred order CS fields and plain
 * positions. The extension methods do their arithmetic against cOrderCS1, so a field's 1-based
 * number or 0-based index, and the reverse lookups, only hold while cOrderCS1 to cOrderCS100 stay
 * one unbroken run.
 */
namespace BRATAFEN.Data.Entities
{

    /// <summary>
    /// Values are implicit, so inserting or reordering a member shifts every value after it and
    /// leaves the numeric comments stale, while appending at the end keeps existing values.
    /// </summary>
    public enum MachineInfoConfigFields { 
         cState, //0 
         cDtoType, //1 
         cDowntimeBegin, //2 
         cOrderNo, //3 
         cStartTime, //4 
         cPlannedEndtime, //5 
         cCalculatedEndtime, //6 
         cIdealEndTime, //7 
         cRigTimeActiveOrder, //8 
         cOrdertimeInfobar, //9 
         cArticleNo, //10 
         cTeam, //11 
         cOrderStatus, //12 
         cTAKorder, //13 
         cTAKweek, //14 
         cTAKteam, //15 
         cAvailOrder, //16 
         cAvailWeek, //17 
         cAvailTeam, //18 
         cPaceLastHour, //19 
         cPace5Min, //20 
         cCycleTimeCurrentOrder, //21 
         cCycleTimeLastHour, //22 
         cCycleTimeCurrentShift, //23 
         cCycleTimeToday, //24 
         cCycleTimeMachine, //25 
         cSpeedForOrder, //26 
         cPlannedAmount, //27 
         cPlannedAmountPieces, //28 
         cProducedAmount, //29 
         cProducedAmountTodayString, //30 
         cScrappedAmount, //31 
         cApprovedAmount, //32 
         cApprovedAmountPieces, //33 
         cLeftOnOrder, //34 
         cLeftOnOrderPieces, //35 
         cProductivity, //36 
         /// <summary>
         /// cOrderCS1, value 37, is the anchor that every extension method below subtracts or adds.
         /// </summary>
         cOrderCS1, //37 
         cOrderCS2, //38 
         cOrderCS3, //39 
         cOrderCS4, //40 
         cOrderCS5, //41 
         cOrderCS6, //42 
         cOrderCS7, //43 
         cOrderCS8, //44 
         cOrderCS9, //45 
         cOrderCS10, //46 
         cOrderCS11, //47 
         cOrderCS12, //48 
         cOrderCS13, //49 
         cOrderCS14, //50 
         cOrderCS15, //51 
         cOrderCS16, //52 
         cOrderCS17, //53 
         cOrderCS18, //54 
         cOrderCS19, //55 
         cOrderCS20, //56 
         cOrderCS21, //57 
         cOrderCS22, //58 
         cOrderCS23, //59 
         cOrderCS24, //60 
         cOrderCS25, //61 
         cOrderCS26, //62 
         cOrderCS27, //63 
         cOrderCS28, //64 
         cOrderCS29, //65 
         cOrderCS30, //66 
         cOrderCS31, //67 
         cOrderCS32, //68 
         cOrderCS33, //69 
         cOrderCS34, //70 
         cOrderCS35, //71 
         cOrderCS36, //72 
         cOrderCS37, //73 
         cOrderCS38, //74 
         cOrderCS39, //75 
         cOrderCS40, //76 
         cOrderCS41, //77 
         cOrderCS42, //78 
         cOrderCS43, //79 
         cOrderCS44, //80 
         cOrderCS45, //81 
         cOrderCS46, //82 
         cOrderCS47, //83 
         cOrderCS48, //84 
         cOrderCS49, //85 
         cOrderCS50, //86 
         cOrderCS51, //87 
         cOrderCS52, //88 
         cOrderCS53, //89 
         cOrderCS54, //90 
         cOrderCS55, //91 
         cOrderCS56, //92 
         cOrderCS57, //93 
         cOrderCS58, //94 
         cOrderCS59, //95 
         cOrderCS60, //96 
         cOrderCS61, //97 
         cOrderCS62, //98 
         cOrderCS63, //99 
         cOrderCS64, //100 
         cOrderCS65, //101 
         cOrderCS66, //102 
         cOrderCS67, //103 
         cOrderCS68, //104 
         cOrderCS69, //105 
         cOrderCS70, //106 
         cOrderCS71, //107 
         cOrderCS72, //108 
         cOrderCS73, //109 
         cOrderCS74, //110 
         cOrderCS75, //111 
         cOrderCS76, //112 
         cOrderCS77, //113 
         cOrderCS78, //114 
         cOrderCS79, //115 
         cOrderCS80, //116 
         cOrderCS81, //117 
         cOrderCS82, //118 
         cOrderCS83, //119 
         cOrderCS84, //120 
         cOrderCS85, //121 
         cOrderCS86, //122 
         cOrderCS87, //123 
         cOrderCS88, //124 
         cOrderCS89, //125 
         cOrderCS90, //126 
         cOrderCS91, //127 
         cOrderCS92, //128 
         cOrderCS93, //129 
         cOrderCS94, //130 
         cOrderCS95, //131 
         cOrderCS96, //132 
         cOrderCS97, //133 
         cOrderCS98, //134 
         cOrderCS99, //135 
         cOrderCS100, //136 
         /// <summary>
         /// First member after the order CS block; an order CS number of 101 lands here, because
         /// the reverse lookups do no range check.
         /// </summary>
         cTimeUsedWithinCurrentCycle, //137 
         cProducedTodayMachine, //138 
         cProducedTodayMachinePieces, //139 
         cScrappedTodayMachine, //140 
         cApprovedTodayMachine, //141 
         cApprovedTodayMachinePieces, //142 
         /// <summary>
         /// These seven repeat the names listed in RenamedKeys, each with an Order suffix.
         /// </summary>
         cPlannedAmountOrder, //143
         cApprovedAmountPiecesOrder, //144
         cPlannedAmountPiecesOrder, //145
         cProducedAmountOrder, //146
         cProducedAmountTodayStringOrder, //147
         cScrappedAmountOrder, //148
         cApprovedAmountOrder, //149
    }

    public static class MachineInfoConfigFieldsExtension
    {
        /// <summary>
        /// Returns the 1-based order CS number: cOrderCS1 (37) gives 37 - 37 + 1 = 1 and
        /// cOrderCS100 (136) gives 100, while fields outside the block give values outside 1 to
        /// 100, such as cState giving -36.
        /// </summary>
        public static int Number(this MachineInfoConfigFields field)
        {
            return (int)field - (int)MachineInfoConfigFields.cOrderCS1 + 1;
        }

        /// <summary>
        /// Same offset as Number but 0-based, so cOrderCS1 gives 0 and cOrderCS100 gives 99.
        /// </summary>
        public static int Index(this MachineInfoConfigFields field)
        {
            return (int)field - (int)MachineInfoConfigFields.cOrderCS1;
        }

        /// <summary>
        /// Inverse of Number: 5 gives 37 + 5 - 1 = 41, which is cOrderCS5, and 0 gives
        /// cProductivity, since the cast accepts any int.
        /// </summary>
        public static MachineInfoConfigFields GetOrderCsFieldFromNumber(this int number)
        {
            return (MachineInfoConfigFields)((int)MachineInfoConfigFields.cOrderCS1 + number - 1);
        }

        /// <summary>
        /// Inverse of Index: 0 gives cOrderCS1 and 99 gives cOrderCS100.
        /// </summary>
        public static MachineInfoConfigFields GetOrderCsFieldFromIndex(this int index)
        {
            return (MachineInfoConfigFields)((int)MachineInfoConfigFields.cOrderCS1 + index);
        }
    }
    /// <summary>
    /// Holds the same seven names as MachineInfoConfigFields members 27 to 33 but numbered 0 to 6,
    /// so a cast between the two enums does not carry a name across, and only conversion by name
    /// does.
    /// </summary>
    public enum RenamedKeys
    {
        cPlannedAmount,
        cPlannedAmountPieces,
        cProducedAmount,
        cProducedAmountTodayString,
        cScrappedAmount,
        cApprovedAmount,
        cApprovedAmountPieces
    }
}
