-- SOFD schema: employees (one row per history record) and organisations.
CREATE SCHEMA IF NOT EXISTS sofd;

CREATE TABLE sofd.Medarbejder (
    MedarbejderHistorikId serial PRIMARY KEY,
    MedarbejderId integer,
    Aktiv integer,
    SenestAktiv integer,
    MaNr integer,
    AktivFra timestamp,
    AktivTil timestamp,
    FoersteAnsaettelsesdato timestamp,
    Ansaettelsesdato timestamp,
    Ophoersdato timestamp,
    Jubilaeumsanciennitetsdato timestamp,
    AnsaettelseAktiv integer,
    SidstAendret timestamp,
    OPUSBrugerNavn text,
    ADBrugerNavn text,
    CPR text,
    Navn text,
    Fornavn text,
    Efternavn text,
    Kaldenavn text,
    Telefonnummer text,
    Mobilnummer text,
    Mobilnummer2 text,
    Email text,
    StillingsId integer,
    Stillingsbetegnelse text,
    OrganisationId integer,
    OrganisationNavn text,
    AnsatForhold text,
    LoenKlasse text,
    Intern integer,
    Ekstern integer,
    UUID text,
    MifareId text,
    Leder integer,
    NaermesteLederMaNr integer,
    NaermesteLederCPR text,
    NaermesteLederADBrugerNavn text,
    NaermesteLederNavn text
);

CREATE TABLE sofd.Organisation (
    OrganisationId integer PRIMARY KEY,
    Navn text
);
