-- Tabele, które czyta GinekologiaDataModule.LoadMacicaData: badania i ich wynik narządu rodnego.
CREATE TABLE Badanie (
	id INTEGER PRIMARY KEY,
	data_badania DATETIME NOT NULL
);

CREATE TABLE GinekologiaSonoBasic (
	id INTEGER PRIMARY KEY,
	pacjent_id INTEGER NOT NULL,
	badanie_id INTEGER NOT NULL REFERENCES Badanie(id),
	mac_usun BOOLEAN NOT NULL,
	mac_usunwrodz BOOLEAN NOT NULL
);
