// Stand-in for the timesheet web service: the operations that the tray client calls, on the
// seed data of appsettings.json, with its registrations kept in memory. Not the real server.
using System.Data;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Tijdschrijven.Stub;

public class Gebruiker
{
    public string Naam { get; set; }
    public string Wachtwoord { get; set; }
    public bool KlantMode { get; set; }
    public string RegistratieType { get; set; }
    public bool IsAdmin { get; set; }
    public bool IsKlantAdmin { get; set; }
    public bool IsProjectAdmin { get; set; }
    public bool IsTaakAdmin { get; set; }
}

public class Klant { public int Id { get; set; } public string Naam { get; set; } }
public class Project { public int Id { get; set; } public string Naam { get; set; } public int KlantId { get; set; } }
public class Taak { public int Id { get; set; } public string Naam { get; set; } public int ProjectId { get; set; } }

public class Seed
{
    public string VersionTool { get; set; } = "0.8";
    public List<Gebruiker> Gebruikers { get; set; } = new();
    public List<Klant> Klanten { get; set; } = new();
    public List<Project> Projecten { get; set; } = new();
    public List<Taak> Taken { get; set; } = new();
}

public class Activiteit
{
    public string Gebruiker;
    public Taak Taak;
    public string Omschrijving;
    public DateTime Start;
    public DateTime? Eind;
}

[ServiceContract(Namespace = Ns)]
public class TimesheetService
{
    private const string Ns = "http://www.timesheets.example";

    private readonly Seed _seed;
    private readonly List<Activiteit> _activiteiten = new();
    private readonly object _lock = new();
    private int _kptVersie = 1;

    public TimesheetService(Seed seed) { _seed = seed; }

    [OperationContract(Action = Ns + "/ValideerGebruiker")]
    public bool ValideerGebruiker(string gebruiker, string wachtwoord, int clientId, string clientIp)
        => Find(gebruiker, wachtwoord) != null;

    [OperationContract(Action = Ns + "/TestWebservice")]
    public bool TestWebservice(int clientId) => true;

    [OperationContract(Action = Ns + "/GetVersionTool")]
    public string GetVersionTool(int clientId) => _seed.VersionTool;

    [OperationContract(Action = Ns + "/GetGebruikerInstellingenExEx")]
    public bool GetGebruikerInstellingenExEx(string gebruiker, string wachtwoord, int clientId, out bool klantMode, out string registratieType,
        out bool isAdmin, out bool isKlantAdmin, out bool isProjectAdmin, out bool isTaakAdmin)
    {
        var g = Login(gebruiker, wachtwoord);
        klantMode = g.KlantMode;
        registratieType = g.RegistratieType;
        isAdmin = g.IsAdmin;
        isKlantAdmin = g.IsKlantAdmin;
        isProjectAdmin = g.IsProjectAdmin;
        isTaakAdmin = g.IsTaakAdmin;
        return true;
    }

    [OperationContract(Action = Ns + "/GetKlanten")]
    [return: XmlElement("GetKlantenResult")]
    public DataSet GetKlanten(string gebruiker, string wachtwoord, int clientId)
    {
        Login(gebruiker, wachtwoord);
        lock (_lock)
            return Set("Klanten", Table("Klant", ("Id", typeof(int)), ("Naam", typeof(string))), _seed.Klanten.Select(k => new object[] { k.Id, k.Naam }));
    }

    [OperationContract(Action = Ns + "/GetProjectenEx")]
    [return: XmlElement("GetProjectenExResult")]
    public DataSet GetProjectenEx(string gebruiker, string wachtwoord, int klantId, int clientId)
    {
        Login(gebruiker, wachtwoord);
        lock (_lock)
            return Set("Projecten", Table("Project", ("Id", typeof(int)), ("Naam", typeof(string)), ("KlantId", typeof(int))),
                _seed.Projecten.Where(p => klantId == -1 || p.KlantId == klantId).Select(p => new object[] { p.Id, p.Naam, p.KlantId }));
    }

    [OperationContract(Action = Ns + "/GetTaken")]
    [return: XmlElement("GetTakenResult")]
    public DataSet GetTaken(string gebruiker, string wachtwoord, int projectId, int clientId)
    {
        Login(gebruiker, wachtwoord);
        lock (_lock)
            return Set("Taken", Table("Taak", ("Id", typeof(int)), ("Naam", typeof(string)), ("ProjectId", typeof(int))),
                _seed.Taken.Where(t => projectId == -1 || t.ProjectId == projectId).Select(t => new object[] { t.Id, t.Naam, t.ProjectId }));
    }

    [OperationContract(Action = Ns + "/GetKPTVersie")]
    public int GetKPTVersie(string gebruiker, string wachtwoord, int clientId)
    {
        Login(gebruiker, wachtwoord);
        lock (_lock) return _kptVersie;
    }

    [OperationContract(Action = Ns + "/NieuweTaak")]
    public int NieuweTaak(string gebruiker, string wachtwoord, int projectId, string omschrijving, bool zichtbaar, bool werktijd, int clientId)
    {
        var g = Login(gebruiker, wachtwoord);
        lock (_lock)
        {
            if (!(g.IsAdmin || g.IsTaakAdmin) || !_seed.Projecten.Any(p => p.Id == projectId)) return -1;
            var taak = new Taak { Id = _seed.Taken.Max(t => t.Id) + 1, Naam = omschrijving, ProjectId = projectId };
            _seed.Taken.Add(taak);
            _kptVersie++;
            return taak.Id;
        }
    }

    [OperationContract(Action = Ns + "/Start")]
    public bool Start(string gebruiker, string wachtwoord, int taakId, string omschrijving, int clientId)
    {
        var g = Login(gebruiker, wachtwoord);
        lock (_lock)
        {
            var taak = _seed.Taken.FirstOrDefault(t => t.Id == taakId);
            if (taak == null) return false;
            var nu = DateTime.Now;
            StopLopende(g.Naam, nu);
            _activiteiten.Add(new Activiteit { Gebruiker = g.Naam, Taak = taak, Omschrijving = omschrijving ?? "", Start = nu });
            return true;
        }
    }

    [OperationContract(Action = Ns + "/Stop")]
    public bool Stop(string gebruiker, string wachtwoord, int clientId)
    {
        var g = Login(gebruiker, wachtwoord);
        lock (_lock) return StopLopende(g.Naam, DateTime.Now);
    }

    [OperationContract(Action = Ns + "/GetLopendeActiviteit")]
    [return: XmlElement("GetLopendeActiviteitResult")]
    public DataSet GetLopendeActiviteit(string gebruiker, string wachtwoord, int clientId)
    {
        var g = Login(gebruiker, wachtwoord);
        lock (_lock)
            return Set("LopendeActiviteit", Table("Activiteit", ("KlantId", typeof(int)), ("KlantNaam", typeof(string)), ("ProjectId", typeof(int)),
                    ("ProjectNaam", typeof(string)), ("TaakId", typeof(int)), ("TaakNaam", typeof(string)), ("Omschrijving", typeof(string))),
                _activiteiten.Where(a => a.Gebruiker == g.Naam && a.Eind == null).Select(a =>
                {
                    var p = ProjectVan(a.Taak);
                    var k = KlantVan(p);
                    return new object[] { k.Id, k.Naam, p.Id, p.Naam, a.Taak.Id, a.Taak.Naam, a.Omschrijving };
                }));
    }

    [OperationContract(Action = Ns + "/GetDuurVandaag")]
    public int GetDuurVandaag(string gebruiker, string wachtwoord, int clientId)
    {
        var g = Login(gebruiker, wachtwoord);
        var nu = DateTime.Now;
        lock (_lock)
            return _activiteiten.Where(a => a.Gebruiker == g.Naam && a.Start.Date == nu.Date)
                .Sum(a => (int)Math.Round(((a.Eind ?? nu) - a.Start).TotalMinutes, 0));
    }

    [OperationContract(Action = Ns + "/NieuweActiviteit")]
    public bool NieuweActiviteit(string gebruiker, string wachtwoord, int taakId, string omschrijving, DateTime datum, int duur, int clientId)
    {
        var g = Login(gebruiker, wachtwoord);
        lock (_lock)
        {
            var taak = _seed.Taken.FirstOrDefault(t => t.Id == taakId);
            if (taak == null) return false;
            _activiteiten.Add(new Activiteit { Gebruiker = g.Naam, Taak = taak, Omschrijving = omschrijving ?? "", Start = datum.Date, Eind = datum.Date.AddMinutes(duur) });
            return true;
        }
    }

    [OperationContract(Action = Ns + "/GetMRActiviteiten")]
    [return: XmlElement("GetMRActiviteitenResult")]
    public DataTable GetMRActiviteiten(string gebruiker, string wachtwoord, int clientId)
    {
        var g = Login(gebruiker, wachtwoord);
        var table = Table("MRActiviteit", ("TaakId", typeof(int)), ("Omschrijving", typeof(string)), ("KlantId", typeof(int)), ("Klant", typeof(string)),
            ("ProjectId", typeof(int)), ("Project", typeof(string)), ("Taak", typeof(string)));
        lock (_lock)
        {
            var recent = _activiteiten.Where(a => a.Gebruiker == g.Naam).Reverse()
                .DistinctBy(a => (a.Taak.Id, a.Omschrijving)).Take(10);
            foreach (var a in recent)
            {
                var p = ProjectVan(a.Taak);
                var k = KlantVan(p);
                table.Rows.Add(a.Taak.Id, a.Omschrijving, k.Id, k.Naam, p.Id, p.Naam, a.Taak.Naam);
            }
        }
        return table;
    }

    /// <summary>
    /// Stores the client's offline registrations: type 1 is start/stop (no Eind: it is running now), type 2 hours.
    /// </summary>
    [OperationContract(Action = Ns + "/SyncActiviteiten")]
    public bool SyncActiviteiten(string gebruiker, string wachtwoord, [XmlElement("data")] DataSet data, int clientId)
    {
        var g = Login(gebruiker, wachtwoord);
        lock (_lock)
        {
            foreach (DataRow row in data.Tables[0].Rows)
            {
                var taak = _seed.Taken.FirstOrDefault(t => t.Id == Convert.ToInt32(row["TaakId"]));
                if (taak == null) continue;
                var start = Convert.ToDateTime(row["Start"]);
                DateTime? eind = row["Eind"] == DBNull.Value ? null : Convert.ToDateTime(row["Eind"]);
                if (Convert.ToInt32(row["ActiviteitTypeId"]) == 1)
                    StopLopende(g.Naam, start);
                _activiteiten.Add(new Activiteit { Gebruiker = g.Naam, Taak = taak, Omschrijving = row["Opmerkingen"] as string ?? "", Start = start, Eind = eind });
            }
            return true;
        }
    }

    private bool StopLopende(string gebruiker, DateTime eind)
    {
        var lopend = _activiteiten.Where(a => a.Gebruiker == gebruiker && a.Eind == null).ToList();
        foreach (var a in lopend)
            a.Eind = eind < a.Start ? a.Start : eind;
        return lopend.Count > 0;
    }

    private Project ProjectVan(Taak taak) => _seed.Projecten.First(p => p.Id == taak.ProjectId);

    private Klant KlantVan(Project project) => _seed.Klanten.First(k => k.Id == project.KlantId);

    private Gebruiker Find(string gebruiker, string wachtwoord)
        => _seed.Gebruikers.FirstOrDefault(g => string.Equals(g.Naam, gebruiker, StringComparison.OrdinalIgnoreCase) && g.Wachtwoord == wachtwoord);

    private Gebruiker Login(string gebruiker, string wachtwoord)
        => Find(gebruiker, wachtwoord) ?? throw new FaultException("Ongeldige gebruikersnaam of wachtwoord.");

    private static DataTable Table(string name, params (string Naam, Type Type)[] columns)
    {
        var table = new DataTable(name);
        foreach (var c in columns)
            table.Columns.Add(c.Naam, c.Type);
        return table;
    }

    private static DataSet Set(string name, DataTable table, IEnumerable<object[]> rows)
    {
        foreach (var row in rows)
            table.Rows.Add(row);
        var set = new DataSet(name);
        set.Tables.Add(table);
        return set;
    }
}
