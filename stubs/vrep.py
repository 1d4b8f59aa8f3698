"""Stand-in for the VREP gateway of the social security administration (hosts vrep2.cssz.cz and
vrep2-t.cssz.cz, shut down): takes a GovTalk message POSTed to /VREP/submission over HTTPS and
answers a GovTalk message with one element a line. A well-formed request with a Body is
acknowledged with a new CorrelationID, a poll gets a response, anything else an error."""
import datetime
import uuid
import xml.etree.ElementTree as ET
from xml.sax.saxutils import escape

import service

GOVTALK_NS = "http://www.govtalk.gov.uk/CM/envelope"


def message(qualifier, correlation_id, errors=()):
    lines = ['<?xml version="1.0" encoding="UTF-8"?>',
             '<GovTalkMessage xmlns="%s">' % GOVTALK_NS,
             "<EnvelopeVersion>2.0</EnvelopeVersion>",
             "<Header>",
             "<MessageDetails>",
             "<Class>VREP</Class>",
             "<Qualifier>%s</Qualifier>" % qualifier,
             "<Function>submit</Function>",
             "<CorrelationID>%s</CorrelationID>" % correlation_id,
             "<GatewayTimestamp>%s</GatewayTimestamp>" % datetime.datetime.now().isoformat(timespec="milliseconds"),
             "</MessageDetails>",
             "</Header>",
             "<GovTalkDetails>",
             "<Keys/>"]
    if errors:
        lines.append("<GovTalkErrors>")
        for number, text in errors:
            lines += ["<Error>", "<RaisedBy>Gateway</RaisedBy>", "<Number>%d</Number>" % number,
                      "<Type>fatal</Type>", "<Text>%s</Text>" % escape(text), "</Error>"]
        lines.append("</GovTalkErrors>")
    lines += ["</GovTalkDetails>", "<Body/>", "</GovTalkMessage>"]
    return "\n".join(lines) + "\n"


def answer(body):
    try:
        root = ET.fromstring(body)
    except ET.ParseError as error:
        return message("error", "", [(1001, "The submitted document is not well formed XML: %s" % error)])
    qualifier = root.findtext(".//{%s}Qualifier" % GOVTALK_NS, "").strip()
    if qualifier == "poll":
        return message("response", root.findtext(".//{%s}CorrelationID" % GOVTALK_NS, "").strip())
    if qualifier == "request" and root.find("{%s}Body" % GOVTALK_NS) is not None:
        return message("acknowledgement", uuid.uuid4().hex.upper())
    return message("error", "", [(1002, "The message is not a request with a Body")])


class VrepHandler(service.Handler):
    def do_POST(self):
        if self.path != "/VREP/submission":
            return self.answer(404, "not found", "text/plain")
        body = self.body()
        if not body.strip():
            return self.answer(400, "empty submission", "text/plain")
        self.answer(200, answer(body))


if __name__ == "__main__":
    service.serve(VrepHandler, "vrep2.cssz.cz")
