// Stands in for GP_Base, the chart base class NDialChartBar derives from; NDialChartBar uses none
// of its members.
public class GP_Base
{
}
