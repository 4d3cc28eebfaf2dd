-- The program's own PostgreSQL database, as WatchDogContext maps it.
CREATE TABLE servicelist (
    id integer GENERATED ALWAYS AS IDENTITY PRIMARY KEY,
    servicename varchar(50) NOT NULL,
    periodcheck integer NOT NULL,
    typeservce integer NOT NULL,
    found boolean DEFAULT false
);

CREATE TABLE servicestate (
    serviceid integer PRIMARY KEY,
    statestr varchar(50),
    stateint integer,
    lastupdate timestamp
);

CREATE TABLE configdb (
    idconnect integer GENERATED ALWAYS AS IDENTITY PRIMARY KEY,
    serviceid integer NOT NULL,
    typeconnect varchar(20),
    connectionstring varchar(500),
    query varchar(1000),
    lastupdate timestamp,
    isqueryok boolean DEFAULT false
);
