/*
 * Runs a console demo that converts one visit's admission and discharge times from UTC and then to
 * UTC through DateTimeConverter, printing each result. It then prints whether IIComparer.Instance
 * matches two identifiers whose extensions differ only in letter case.
 */
#:project src/BMS.Facade.csproj
using BMS.Facade;
using BMS.Facade.Implementation;
using InfoWorld.HL7.ITS;

var visit = new Visit { Admitted = new DateTime(2024, 1, 1, 12, 0, 0), Discharged = new DateTime(2024, 7, 1, 12, 0, 0) };
Console.WriteLine(DateTimeConverter<Visit>.ConvertDateFromUTC(visit));
Console.WriteLine(DateTimeConverter<Visit>.ConvertDateToUTC(visit));
Console.WriteLine(IIComparer.Instance.Equals(new II { root = "1", extension = "A" }, new II { root = "1", extension = "a" }));

record Visit
{
    public DateTime Admitted { get; set; }
    public DateTime? Discharged { get; set; }
}
